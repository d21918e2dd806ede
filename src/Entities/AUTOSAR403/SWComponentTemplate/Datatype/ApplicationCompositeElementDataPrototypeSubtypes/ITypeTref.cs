using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype.ApplicationCompositeElementDataPrototypeSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the TYPE-TREF of a ApplicationCompositeElementDataPrototype may refer to.
    /// </summary>
    public interface ITypeTref : IReferrable
    {
    }
}
