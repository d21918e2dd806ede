using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ClientServerApplicationErrorMapping"/>.
    /// </summary>
    public interface IClientServerApplicationErrorMapping : IARObject
    {
        /// <summary>
        /// Gets the 'FirstApplicationErrorRef' property descriptor (autosar metadata descriptor).
        /// </summary>
        IARPropertyDescriptor<IApplicationError> FirstApplicationErrorRef { get; }

        /// <summary>
        /// Gets the 'SecondApplicationErrorRef' property descriptor (autosar metadata descriptor).
        /// </summary>
        IARPropertyDescriptor<IApplicationError> SecondApplicationErrorRef { get; }
    }
}
