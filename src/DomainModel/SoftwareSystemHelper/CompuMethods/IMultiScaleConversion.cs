namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="MultiScaleConversion"/>: The base class for conversions that have multiple scales.
    /// </summary>
    public interface IMultiScaleConversion : IConversionWithDefaultValue
    {
    }
}
