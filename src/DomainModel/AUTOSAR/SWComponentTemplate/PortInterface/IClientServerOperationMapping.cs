using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerOperationMapping"/>.
    /// </summary>
    public interface IClientServerOperationMapping : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces.IInterfaceElementMappingBase
    {
        /// <summary>
        /// See <see cref="ClientServerOperationMapping.ArgumentMappings"/>.
        /// </summary>
        ICreateableListDescriptor<IDataPrototypeMapping> ArgumentMappings { get; }

        /// <summary>
        /// See <see cref="ClientServerOperationMapping.FirstOperationRef"/>.
        /// </summary>
        IARPropertyDescriptor<IClientServerOperation> FirstOperationRef { get; }

        /// <summary>
        /// See <see cref="ClientServerOperationMapping.SecondOperationRef"/>.
        /// </summary>
        IARPropertyDescriptor<IClientServerOperation> SecondOperationRef { get; }
    }
}
