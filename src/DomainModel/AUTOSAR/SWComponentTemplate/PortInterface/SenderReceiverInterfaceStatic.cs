using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SenderReceiverInterfaceStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverInterface.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverInterface.DataElements"/>.
        /// </summary>
        public static IListDescriptorStatic DataElements;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverInterface.InvalidationPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic InvalidationPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SenderReceiverInterface.MetaDataItemSets"/>.
        /// </summary>
        public static IListDescriptorStatic MetaDataItemSets;
    } // of class SenderReceiverInterfaceStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
