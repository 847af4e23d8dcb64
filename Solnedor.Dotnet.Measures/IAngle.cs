namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents an angle
    /// </summary>
    public interface IAngle
    {
        /// <summary>
        /// Value of the angle expressed in radians
        /// </summary>
        double ValueInRadians { get; }
    }
}
