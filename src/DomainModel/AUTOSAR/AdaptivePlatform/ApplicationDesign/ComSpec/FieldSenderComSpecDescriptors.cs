using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="FieldSenderComSpec"/>.
    /// </summary>
    public static partial class FieldSenderComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="FieldSenderComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
