using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components
{
    /// <summary>
    /// The descriptor interfaces of the RPortPrototype properties that create values of several kinds.
    /// </summary>
    public class RPortPrototypeDescriptors
    {
        /// <summary>The descriptor of the RequiredComSpecs property, with the kinds of value it can create.</summary>
        public interface IRequiredComSpecsDescriptor : IListDescriptor<IRPortComSpec>
        {
            IClientComSpec AddNewClientComSpec();
            IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec();
            INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec();
            INvRequireComSpec AddNewNvRequireComSpec();
            IParameterRequireComSpec AddNewParameterRequireComSpec();
            IQueuedReceiverComSpec AddNewQueuedReceiverComSpec();
        }
    }
}
