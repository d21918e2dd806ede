namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="RationalConversion"/>: Conversion rule for rational functions conversion. <remarks> Rule: Only the first scale is considered. </remarks>
    /// </summary>
  public interface IRationalConversion : IConversionWithDefaultValue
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
        /// Gets the numerator coefficients.
        /// </summary>
        double[] GetNominatorCoeffs();

        /// <summary>
        /// Gets the denominator coefficients.
        /// </summary>
        double[] GetDenominatorCoeffs();
    }
}
