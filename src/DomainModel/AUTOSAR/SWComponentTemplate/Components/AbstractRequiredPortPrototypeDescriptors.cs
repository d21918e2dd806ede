using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="IAbstractRequiredPortPrototype"/>.
    /// </summary>
    public static partial class AbstractRequiredPortPrototypeDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="IAbstractRequiredPortPrototype.RequiredComSpecs"/>.
        /// </summary>
        public interface IRequiredComSpecsDescriptor : IListDescriptor<IRPortComSpec>
        {
            /// <summary>
            /// Creates a new ClientComSpec and adds it to the list.
            /// </summary>
            IClientComSpec AddNewClientComSpec(bool configure = false);

            /// <summary>
            /// Creates a new ModeSwitchReceiverComSpec and adds it to the list.
            /// </summary>
            IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec(bool configure = false);

            /// <summary>
            /// Creates a new NonqueuedReceiverComSpec and adds it to the list.
            /// </summary>
            INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec(bool configure = false);

            /// <summary>
            /// Creates a new NvRequireComSpec and adds it to the list.
            /// </summary>
            INvRequireComSpec AddNewNvRequireComSpec(bool configure = false);

            /// <summary>
            /// Creates a new ParameterRequireComSpec and adds it to the list.
            /// </summary>
            IParameterRequireComSpec AddNewParameterRequireComSpec(bool configure = false);

            /// <summary>
            /// Creates a new PersistencyDataRequiredComSpec and adds it to the list.
            /// </summary>
            IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec(bool configure = false);

            /// <summary>
            /// Creates a new QueuedReceiverComSpec and adds it to the list.
            /// </summary>
            IQueuedReceiverComSpec AddNewQueuedReceiverComSpec(bool configure = false);
        }
    }
}
