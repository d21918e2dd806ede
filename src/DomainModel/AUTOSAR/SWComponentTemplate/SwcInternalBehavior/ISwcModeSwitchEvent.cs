using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SwcModeSwitchEvent"/>.
    /// </summary>
    public interface ISwcModeSwitchEvent : IRTEEvent
    {
        /// <summary>
        /// Returns the type-dependent data of the property named 'activation'.
        /// </summary>
        IPrimitiveDescriptor<ModeActivationKindEnum> Activation { get; }

        /// <summary>
        /// Returns the type-dependent data of the property named 'modeIrefs'.
        /// </summary>
        ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> ModeIrefs { get; }
    }
}
