namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a TexttableConversion.
    /// </summary>
    public interface ITexttableConversion : IConversionBase
    {
    }
}
