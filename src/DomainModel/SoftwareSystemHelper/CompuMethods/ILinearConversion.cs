namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="LinearConversion"/>: Class for the linear conversion.
    /// </summary>
  public interface ILinearConversion : IConversionWithDefaultValue
    {
        /// <summary>
        /// Converts an internal value to the physical value.
        /// </summary>
        double Compute(double value);

        /// <summary>
        /// Converts a physical value to the internal value.
        /// </summary>
        double ComputeInverse(double value);

        /// <summary>
        /// Gets the offset of the conversion, or null if it cannot be given.
        /// </summary>
        double? Offset { get; }

        /// <summary>
        /// Gets the resolution (least significant bit) of the conversion, or null if it cannot be given.
        /// </summary>
        double? Lsb { get; }
    }
}
