using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition.SwComponentPrototypeSubtypes;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a SwComponentType; any component type may be
    /// the type of a component prototype (TYPE-TREF).
    /// </summary>
    public interface ISwComponentType : IARElement, ITypeTref
    {
        /// <summary>The PORTS of the component type.</summary>
        SwComponentTypeDescriptors.IPortsDescriptor Ports { get; }
    }
}
