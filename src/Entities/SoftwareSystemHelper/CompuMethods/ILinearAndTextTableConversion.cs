namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a LinearAndTexttable.
    /// </summary>
    public interface ILinearAndTextTableConversion : IConversionBase
    {
    }
}
