using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter
{
    /// <summary>
    /// The interface of <see cref="DataFilter"/>.
    /// </summary>
    public interface IDataFilter : IARObject
    {
    }
}
