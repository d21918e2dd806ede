using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.IncludedDataTypeSetSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the DATA-TYPE-REF of a IncludedDataTypeSet may refer to.
    /// </summary>
    public interface IDataTypeRefs : IReferrable
    {
    }
}
