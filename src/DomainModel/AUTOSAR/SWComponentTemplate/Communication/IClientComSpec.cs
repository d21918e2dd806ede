using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ClientComSpec"/>.
    /// </summary>
    public interface IClientComSpec : IRPortComSpec
    {
        /// <summary>
        /// See <see cref="ClientComSpec.OperationRef"/>.
        /// </summary>
        IARPropertyDescriptor<IClientServerOperation> OperationRef { get; }
    }
}
