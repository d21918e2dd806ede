namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="LinearAndTexttable"/>: a conversion of scales, one of them linear, the others texts.
    /// </summary>
    public interface ILinearAndTexttableConversion : IConversionWithDefaultValue
    {
        /// <summary>
        /// Gets the linear part of the conversion.
        /// </summary>
        ILinearConversion LinearPart { get; }
    }
}
