using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="VariableDataPrototype"/>.
    /// </summary>
    public interface IVariableDataPrototype : IAutosarDataPrototype, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.IRootVariableDataPrototypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IDataElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes.IDataElementRef
    {
        /// <summary>
        /// See <see cref="VariableDataPrototype.InitValue"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototypeDescriptors.IInitValueDescriptor InitValue { get; }

        /// <summary>
        /// See <see cref="VariableDataPrototype.GetInitValueProxy"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IConstantValueHelper GetInitValueProxy();
    }
}
