namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="RationalAndTexttable"/>: a conversion of scales, one of them rational, the others texts.
    /// </summary>
    public interface IRationalAndTexttableConversion : IConversionWithDefaultValue
    {
        /// <summary>
        /// Gets the rational part of the conversion.
        /// </summary>
        IRationalConversion RationalPart { get; }
    }
}
