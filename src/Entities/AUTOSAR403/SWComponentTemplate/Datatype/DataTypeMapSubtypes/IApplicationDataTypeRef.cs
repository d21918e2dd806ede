using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.DataTypeMapSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the APPLICATION-DATA-TYPE-REF of a DataTypeMap may refer to.
    /// </summary>
    public interface IApplicationDataTypeRef : IReferrable
    {
    }
}
