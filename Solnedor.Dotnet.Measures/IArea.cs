namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents an area
    /// </summary>
    public interface IArea
    {
        /// <summary>
        /// Value of the area expressed in square meters
        /// </summary>
        double ValueInSquareMeters { get; }
    }
}
