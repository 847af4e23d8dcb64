namespace Solnedor.Dotnet.Measures
{
    /// <summary>
    /// Represents a temperature
    /// </summary>
    public interface ITemperature
    {
        /// <summary>
        /// Value of the temperature expressed in kelvins
        /// </summary>
        double ValueInKelvins { get; }
    }
}
