using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="PortPrototype"/>.
    /// </summary>
    public static partial class PortPrototypeDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="PortPrototype.SenderReceiverAnnotations"/>.
        /// </summary>
        public interface ISenderReceiverAnnotationsDescriptor : IListDescriptor<ISenderReceiverAnnotation>
        {
            /// <summary>
            /// Creates a new SenderAnnotation and adds it to the list.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.ISenderAnnotation AddNewSenderAnnotation(bool configure = false);

            /// <summary>
            /// Creates a new ReceiverAnnotation and adds it to the list.
            /// </summary>
            torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IReceiverAnnotation AddNewReceiverAnnotation(bool configure = false);
        }
    }
}
