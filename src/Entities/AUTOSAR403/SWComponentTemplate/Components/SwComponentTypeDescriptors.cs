using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The descriptor interfaces of the SwComponentType properties that create values of several kinds.
    /// </summary>
    public class SwComponentTypeDescriptors
    {
        /// <summary>The descriptor of the Ports property, with the kinds of value it can create.</summary>
        public interface IPortsDescriptor : IListDescriptor<IPortPrototype>
        {
            IPPortPrototype AddNewPPortPrototype();
            IRPortPrototype AddNewRPortPrototype();
        }
    }
}
