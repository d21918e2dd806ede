using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ParameterProvideComSpec"/>.
    /// </summary>
    public static partial class ParameterProvideComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="ParameterProvideComSpec.InitValue"/>.
        /// </summary>
        public interface IInitValueDescriptor : IValueSpecificationPropertyDescriptor
        {
        }
    }
}
