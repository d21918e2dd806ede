using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ArgumentDataPrototype"/>.
    /// </summary>
    public interface IArgumentDataPrototype : IAutosarDataPrototype, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IDataElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes.IDataElementRef
    {
        /// <summary>
        /// Getter for the AUTOSAR property Direction.<br /> Direction of the argument (i.e. in, out or inout).
        /// </summary>
        IPrimitiveDescriptor<ArgumentDirectionEnum> Direction { get; }

        /// <summary>
        /// See <see cref="ArgumentDataPrototype.CheckIsCompatibleArgument"/>.
        /// </summary>
        bool CheckIsCompatibleArgument(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IArgumentDataPrototype clientArgument, System.Collections.Generic.IList<torneTec.ZalmeRa.Core.RawMessage> result, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.IClientServerOperationMapping operationMapping, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType portOwner, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ISwComponentType rightPortOwner);

        /// <summary>
        /// See <see cref="ArgumentDataPrototype.ServerArgumentImplPolicy"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<ServerArgumentImplPolicyEnum> ServerArgumentImplPolicy { get; }
    }
}
