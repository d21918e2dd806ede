using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The descriptor interfaces of the PortPrototype properties that create values of several kinds.
    /// </summary>
    public class PortPrototypeDescriptors
    {
        /// <summary>The descriptor of the SenderReceiverAnnotations property, with the kinds of value it can create.</summary>
        public interface ISenderReceiverAnnotationsDescriptor : IListDescriptor<ISenderReceiverAnnotation>
        {
            IReceiverAnnotation AddNewReceiverAnnotation();
            ISenderAnnotation AddNewSenderAnnotation();
        }
    }
}
