using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The descriptor interfaces of the DelegationSwConnector properties that create values of several kinds.
    /// </summary>
    public class DelegationSwConnectorDescriptors
    {
        /// <summary>The descriptor of the InnerPortIref property, with the kinds of value it can create.</summary>
        public interface IInnerPortIrefDescriptor : IPropertyDescriptor<IPortInCompositionTypeInstanceRef>
        {
            IPPortInCompositionInstanceRef SetNewPPortInCompositionInstanceRef();
            IRPortInCompositionInstanceRef SetNewRPortInCompositionInstanceRef();
        }
    }
}
