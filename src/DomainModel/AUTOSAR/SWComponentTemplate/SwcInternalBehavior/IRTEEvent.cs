using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="RTEEvent"/>.
    /// </summary>
    public interface IRTEEvent : IAbstractEvent, WaitPointSubtypes.ITriggerRef
    {
        /// <summary>
        /// <para>List of moderequests for mode-dependent activation of this event in the given mode.</para><para>The referenced mode belongs to the mode declaration group, which is defined by the prototype ContextModeDeclarationGroupPrototypeRef.</para>
        /// </summary>
        ICreateableListDescriptor<IRModeInAtomicSwcInstanceRef> DisabledModeIrefs { get; }

        /// <summary>
        /// <para>Reference to a RunnableEntity that shall trigger this event.</para>
        /// </summary>
        IARPropertyDescriptor<IRunnableEntity> StartOnEventRef { get; }
    }
}
