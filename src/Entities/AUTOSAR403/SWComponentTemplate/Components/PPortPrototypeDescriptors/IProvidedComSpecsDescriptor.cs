using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeDescriptors
{
    /// <summary>
    /// The descriptor of the provided com specs of a PPortPrototype, with the kinds of com spec it can create.
    /// </summary>
    public interface IProvidedComSpecsDescriptor : IListDescriptor<IPPortComSpec>
    {
        IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec();
        ElementCheckResult TryAddNewModeSwitchSenderComSpec(out IModeSwitchSenderComSpec value);
        ElementCheckResult CheckAddNewModeSwitchSenderComSpec();
        INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec();
        ElementCheckResult TryAddNewNonqueuedSenderComSpec(out INonqueuedSenderComSpec value);
        ElementCheckResult CheckAddNewNonqueuedSenderComSpec();
        INvProvideComSpec AddNewNvProvideComSpec();
        ElementCheckResult TryAddNewNvProvideComSpec(out INvProvideComSpec value);
        ElementCheckResult CheckAddNewNvProvideComSpec();
        IParameterProvideComSpec AddNewParameterProvideComSpec();
        ElementCheckResult TryAddNewParameterProvideComSpec(out IParameterProvideComSpec value);
        ElementCheckResult CheckAddNewParameterProvideComSpec();
        IQueuedSenderComSpec AddNewQueuedSenderComSpec();
        ElementCheckResult TryAddNewQueuedSenderComSpec(out IQueuedSenderComSpec value);
        ElementCheckResult CheckAddNewQueuedSenderComSpec();
        IServerComSpec AddNewServerComSpec();
        ElementCheckResult TryAddNewServerComSpec(out IServerComSpec value);
        ElementCheckResult CheckAddNewServerComSpec();
    }
}
