namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a LinearConversion.
    /// </summary>
    public interface ILinearConversion : IConversionBase
    {
        /// <summary>Converts an internal value to its physical value.</summary>
        double Compute(double value);

        /// <summary>Converts a physical value to its internal value.</summary>
        double ComputeInverse(double value);
    }
}
