using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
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
            ElementCheckResult TryAddNewPPortPrototype(out IPPortPrototype value);
            ElementCheckResult CheckAddNewPPortPrototype();
            IRPortPrototype AddNewRPortPrototype();
            ElementCheckResult TryAddNewRPortPrototype(out IRPortPrototype value);
            ElementCheckResult CheckAddNewRPortPrototype();
        }
    }
}
