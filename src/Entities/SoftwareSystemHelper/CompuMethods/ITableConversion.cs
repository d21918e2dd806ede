namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a TableConversion.
    /// </summary>
    public interface ITableConversion : IConversionBase
    {
    }
}
