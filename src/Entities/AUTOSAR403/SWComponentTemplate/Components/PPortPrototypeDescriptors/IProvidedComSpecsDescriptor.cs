using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.PPortPrototypeDescriptors
{
    /// <summary>
    /// The descriptor of the provided com specs of a PPortPrototype, with the kinds of com spec it can create.
    /// </summary>
    public interface IProvidedComSpecsDescriptor : IListDescriptor<IPPortComSpec>
    {
        IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec();
        INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec();
        INvProvideComSpec AddNewNvProvideComSpec();
        IParameterProvideComSpec AddNewParameterProvideComSpec();
        IQueuedSenderComSpec AddNewQueuedSenderComSpec();
        IServerComSpec AddNewServerComSpec();
    }
}
