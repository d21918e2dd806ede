using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="IAbstractProvidedPortPrototype"/>.
    /// </summary>
    public static partial class AbstractProvidedPortPrototypeDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="IAbstractProvidedPortPrototype.ProvidedComSpecs"/>.
        /// </summary>
        public interface IProvidedComSpecsDescriptor : IListDescriptor<IPPortComSpec>
        {
            /// <summary>
            /// Creates a new FieldSenderComSpec and adds it to the list.
            /// </summary>
            IFieldSenderComSpec AddNewFieldSenderComSpec(bool configure = false);

            /// <summary>
            /// Creates a new ModeSwitchSenderComSpec and adds it to the list.
            /// </summary>
            IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec(bool configure = false);

            /// <summary>
            /// Creates a new NonqueuedSenderComSpec and adds it to the list.
            /// </summary>
            INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec(bool configure = false);

            /// <summary>
            /// Creates a new NvProvideComSpec and adds it to the list.
            /// </summary>
            INvProvideComSpec AddNewNvProvideComSpec(bool configure = false);

            /// <summary>
            /// Creates a new ParameterProvideComSpec and adds it to the list.
            /// </summary>
            IParameterProvideComSpec AddNewParameterProvideComSpec(bool configure = false);

            /// <summary>
            /// Creates a new QueuedSenderComSpec and adds it to the list.
            /// </summary>
            IQueuedSenderComSpec AddNewQueuedSenderComSpec(bool configure = false);

            /// <summary>
            /// Creates a new ServerComSpec and adds it to the list.
            /// </summary>
            IServerComSpec AddNewServerComSpec(bool configure = false);
        }
    }
}
