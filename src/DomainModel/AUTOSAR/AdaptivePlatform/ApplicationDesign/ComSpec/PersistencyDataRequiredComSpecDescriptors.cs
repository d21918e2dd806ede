using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="PersistencyDataRequiredComSpec"/>.
    /// </summary>
    public static partial class PersistencyDataRequiredComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="PersistencyDataRequiredComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
