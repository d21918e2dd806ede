using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The descriptor interfaces of the CompositionSwComponentType properties that create values of several kinds.
    /// </summary>
    public class CompositionSwComponentTypeDescriptors
    {
        /// <summary>The descriptor of the Connectors property, with the kinds of value it can create.</summary>
        public interface IConnectorsDescriptor : IListDescriptor<ISwConnector>
        {
            IAssemblySwConnector AddNewAssemblySwConnector();
            IDelegationSwConnector AddNewDelegationSwConnector();
        }
    }
}
