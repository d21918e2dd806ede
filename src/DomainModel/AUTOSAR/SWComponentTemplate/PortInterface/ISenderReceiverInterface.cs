using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="SenderReceiverInterface"/>.
    /// </summary>
    public interface ISenderReceiverInterface : IDataInterface, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototypeSubtypes.IProvidedInterfaceTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototypeSubtypes.IRequiredInterfaceTref, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref
    {
        /// <summary>
        /// See <see cref="SenderReceiverInterface.DataElements"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> DataElements { get; }
    }
}
