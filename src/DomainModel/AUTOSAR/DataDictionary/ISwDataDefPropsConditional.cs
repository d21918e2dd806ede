namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Interface of the sw data def props of one variant (SW-DATA-DEF-PROPS-CONDITIONAL): the properties of
    /// <see cref="ISwDataDefPropsContent"/> that apply where the variant's condition holds.
    /// </summary>
    public interface ISwDataDefPropsConditional : ISwDataDefPropsContent
    {
    }
}
