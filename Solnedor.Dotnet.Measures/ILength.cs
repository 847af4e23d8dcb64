namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents a length
    /// </summary>
    public interface ILength
    {
        /// <summary>
        /// Value of the length expressed in meters
        /// </summary>
        double ValueInMeters { get; }
    }
}
