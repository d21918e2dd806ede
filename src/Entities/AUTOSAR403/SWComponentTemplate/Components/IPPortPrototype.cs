using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a PPortPrototype.
    /// </summary>
    public interface IPPortPrototype : IPortPrototype
    {
        /// <summary>The PROVIDED-INTERFACE-TREF.</summary>
        IORPropertyDescriptor<PPortPrototypeSubtypes.IProvidedInterfaceTref> ProvidedInterfaceTref { get; }
    }
}
