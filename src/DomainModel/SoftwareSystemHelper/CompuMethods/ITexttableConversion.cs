namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="TexttableConversion"/>: Wrapper for conversions of type Texttable
    /// </summary>
    public interface ITexttableConversion : IMultiScaleConversion
    {

    }
}
