namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="ConversionWithDefaultValue"/>.
    /// </summary>
    public interface IConversionWithDefaultValue : IConversionBase
    {
    }
}
