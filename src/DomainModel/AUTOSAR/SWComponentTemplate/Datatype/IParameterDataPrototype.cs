using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="ParameterDataPrototype"/>.
    /// </summary>
    public interface IParameterDataPrototype : IAutosarDataPrototype, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IDataElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes.IDataElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes.IFirstDataPrototypeRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.DataPrototypeMappingSubtypes.ISecondDataPrototypeRef
    {
        /// <summary>
        /// Determines if the specified axis of the parameter is shared unique within the AUTOSAR model.
        /// </summary>
        bool IsAxisShared(uint axisIndex);

        /// <summary>
        /// Determines if this parameter defines a COM axis.
        /// </summary>
        bool IsComAxis();

        /// <summary>
        /// See <see cref="ParameterDataPrototype.InitValue"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototypeDescriptors.IInitValueDescriptor InitValue { get; }

        /// <summary>
        /// See <see cref="ParameterDataPrototype.GetInitValueProxy"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.IConstantValueHelper GetInitValueProxy();
    }
}
