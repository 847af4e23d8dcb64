namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents a mass
    /// </summary>
    public interface IMass
    {
        /// <summary>
        /// Value of the mass expressed in kilograms
        /// </summary>
        double ValueInKilograms { get; }
    }
}
