namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Interface of <see cref="TableConversion"/>: A conversion record for a table based conversion: "TAB_INTP", "TAB_VERB", "TAB_VERB_RANGE".
    /// </summary>
    public interface ITableConversion : IMultiScaleConversion
    {

    }
}
