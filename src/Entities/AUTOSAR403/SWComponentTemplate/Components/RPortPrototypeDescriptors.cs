using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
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
            ElementCheckResult TryAddNewClientComSpec(out IClientComSpec value);
            ElementCheckResult CheckAddNewClientComSpec();
            IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec();
            ElementCheckResult TryAddNewModeSwitchReceiverComSpec(out IModeSwitchReceiverComSpec value);
            ElementCheckResult CheckAddNewModeSwitchReceiverComSpec();
            INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec();
            ElementCheckResult TryAddNewNonqueuedReceiverComSpec(out INonqueuedReceiverComSpec value);
            ElementCheckResult CheckAddNewNonqueuedReceiverComSpec();
            INvRequireComSpec AddNewNvRequireComSpec();
            ElementCheckResult TryAddNewNvRequireComSpec(out INvRequireComSpec value);
            ElementCheckResult CheckAddNewNvRequireComSpec();
            IParameterRequireComSpec AddNewParameterRequireComSpec();
            ElementCheckResult TryAddNewParameterRequireComSpec(out IParameterRequireComSpec value);
            ElementCheckResult CheckAddNewParameterRequireComSpec();
            IQueuedReceiverComSpec AddNewQueuedReceiverComSpec();
            ElementCheckResult TryAddNewQueuedReceiverComSpec(out IQueuedReceiverComSpec value);
            ElementCheckResult CheckAddNewQueuedReceiverComSpec();
        }
    }
}
