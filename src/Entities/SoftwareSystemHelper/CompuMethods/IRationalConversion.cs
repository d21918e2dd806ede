namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a RationalScaleConversion.
    /// </summary>
    public interface IRationalConversion : IConversionBase
    {
    }
}
