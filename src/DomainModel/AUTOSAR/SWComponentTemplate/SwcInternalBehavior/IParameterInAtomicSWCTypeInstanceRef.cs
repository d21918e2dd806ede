using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ParameterInAtomicSWCTypeInstanceRef"/>.
    /// </summary>
    public interface IParameterInAtomicSWCTypeInstanceRef : IARObject
    {
        /// <summary>
        /// See <see cref="ParameterInAtomicSWCTypeInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef { get; }

        /// <summary>
        /// See <see cref="ParameterInAtomicSWCTypeInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef> PortPrototypeRef { get; }

        /// <summary>
        /// See <see cref="ParameterInAtomicSWCTypeInstanceRef.RootParameterDataPrototypeRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes.IRootParameterDataPrototypeRef> RootParameterDataPrototypeRef { get; }
    }
}
