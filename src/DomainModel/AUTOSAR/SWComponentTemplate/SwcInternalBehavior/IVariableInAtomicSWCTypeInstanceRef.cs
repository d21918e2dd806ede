using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="VariableInAtomicSWCTypeInstanceRef"/>.
    /// </summary>
    public interface IVariableInAtomicSWCTypeInstanceRef : IARObject
    {
        /// <summary>
        /// See <see cref="VariableInAtomicSWCTypeInstanceRef.ContextDataPrototypeRef"/>.
        /// </summary>
        IARListDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IContextDataPrototypeRef> ContextDataPrototypeRef { get; }

        /// <summary>
        /// See <see cref="VariableInAtomicSWCTypeInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef { get; }

        /// <summary>
        /// See <see cref="VariableInAtomicSWCTypeInstanceRef.RootVariableDataPrototypeRef"/>.
        /// </summary>
        IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef> RootVariableDataPrototypeRef { get; }

        /// <summary>
        /// See <see cref="VariableInAtomicSWCTypeInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        IARPropertyDescriptor<VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }
    }
}
