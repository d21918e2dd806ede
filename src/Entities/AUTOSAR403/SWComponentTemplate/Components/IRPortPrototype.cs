using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface through which other elements use a RPortPrototype.
    /// </summary>
    public interface IRPortPrototype : IPortPrototype
    {
        /// <summary>The REQUIRED-INTERFACE-TREF.</summary>
        IORPropertyDescriptor<RPortPrototypeSubtypes.IRequiredInterfaceTref> RequiredInterfaceTref { get; }
    }
}
