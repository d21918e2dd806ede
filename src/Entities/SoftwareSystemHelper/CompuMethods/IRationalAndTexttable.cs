namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// The interface through which other elements use a RationalAndTexttable.
    /// </summary>
    public interface IRationalAndTexttable : IConversionBase
    {
    }
}
