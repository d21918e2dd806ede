using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ServerComSpec"/>.
    /// </summary>
    public static partial class ServerComSpecDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="ServerComSpec.TransformationComSpecPropss"/>.
        /// </summary>
        public interface ITransformationComSpecPropssDescriptor : IListDescriptor<ITransformationComSpecProps>
        {
            /// <summary>
            /// Creates a new EndToEndTransformationComSpecProps and adds it to the list.
            /// </summary>
            IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps(bool configure = false);

            /// <summary>
            /// Creates a new UserDefinedTransformationComSpecProps and adds it to the list.
            /// </summary>
            IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps(bool configure = false);
        }
    }
}
