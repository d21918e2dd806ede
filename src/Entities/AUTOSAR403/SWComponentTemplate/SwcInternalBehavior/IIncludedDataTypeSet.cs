using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use an IncludedDataTypeSet.
    /// </summary>
    public interface IIncludedDataTypeSet : IARObject
    {
    }
}
