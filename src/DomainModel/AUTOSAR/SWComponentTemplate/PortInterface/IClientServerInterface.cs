using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerInterface"/>.
    /// </summary>
    public interface IClientServerInterface : IPortInterface
    {
        /// <summary>
        /// Operations property.
        /// </summary>
        ICreateableListDescriptor<IClientServerOperation> Operations { get; }
    }
}
