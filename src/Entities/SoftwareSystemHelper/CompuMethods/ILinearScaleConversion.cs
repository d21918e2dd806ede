namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a LinearScaleConversion.
    /// </summary>
    public interface ILinearScaleConversion : IConversionBase
    {
    }
}
