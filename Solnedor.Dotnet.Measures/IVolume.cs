namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents a volume
    /// </summary>
    public interface IVolume
    {
        /// <summary>
        /// Value of the volume expressed in cube meters
        /// </summary>
        double ValueInCubeMeters { get; }
    }
}
