using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="DelegationSwConnector"/>.
    /// </summary>
    public static partial class DelegationSwConnectorDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="DelegationSwConnector.InnerPortIref"/>.
        /// </summary>
        public interface IInnerPortIrefDescriptor : IPropertyDescriptor<IPortInCompositionTypeInstanceRef>
        {
            /// <summary>
            /// Creates a new PPortInCompositionInstanceRef and sets it as the value.
            /// </summary>
            IPPortInCompositionInstanceRef SetNewPPortInCompositionInstanceRef(bool configure = false);

            /// <summary>
            /// Creates a new RPortInCompositionInstanceRef and sets it as the value.
            /// </summary>
            IRPortInCompositionInstanceRef SetNewRPortInCompositionInstanceRef(bool configure = false);
        }
    }
}
