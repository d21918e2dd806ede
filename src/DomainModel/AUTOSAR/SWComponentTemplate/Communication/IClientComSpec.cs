using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="ClientComSpec"/>.
    /// </summary>
    public interface IClientComSpec : IRPortComSpec, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
        /// <summary>
        /// See <see cref="ClientComSpec.OperationRef"/>.
        /// </summary>
        IARPropertyDescriptor<IClientServerOperation> OperationRef { get; }

        /// <summary>
        /// See <see cref="ClientComSpec.SetterRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IField> SetterRef { get; }

        /// <summary>
        /// See <see cref="ClientComSpec.GetterRef"/>.
        /// </summary>
        torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface.IField> GetterRef { get; }
    }
}
