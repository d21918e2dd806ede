using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="NonqueuedReceiverComSpec"/>.
    /// </summary>
    public static partial class NonqueuedReceiverComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="NonqueuedReceiverComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }

        /// <summary>
        /// The descriptor of <see cref="NonqueuedReceiverComSpec.TimeoutSubstitutionValue"/>.
        /// </summary>
        public interface ITimeoutSubstitutionValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
