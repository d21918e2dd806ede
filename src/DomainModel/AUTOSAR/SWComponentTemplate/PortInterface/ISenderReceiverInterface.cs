using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="SenderReceiverInterface"/>.
    /// </summary>
    public interface ISenderReceiverInterface : IDataInterface
    {
        /// <summary>
        /// See <see cref="SenderReceiverInterface.DataElements"/>.
        /// </summary>
        ICreateableListDescriptor<IVariableDataPrototype> DataElements { get; }
    }
}
