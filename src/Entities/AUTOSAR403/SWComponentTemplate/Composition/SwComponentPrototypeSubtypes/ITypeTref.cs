using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the TYPE-TREF of a SwComponentPrototype may refer to.
    /// </summary>
    public interface ITypeTref : IReferrable
    {
    }
}
