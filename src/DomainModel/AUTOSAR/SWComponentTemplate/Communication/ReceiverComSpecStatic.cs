using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ReceiverComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.CompositeNetworkRepresentations"/>.
        /// </summary>
        public static IListDescriptorStatic CompositeNetworkRepresentations;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.DataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataElementRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.HandleOutOfRange"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleOutOfRange;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.HandleOutOfRangeStatus"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic HandleOutOfRangeStatus;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.MaxDeltaCounterInit"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MaxDeltaCounterInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.MaxNoNewOrRepeatedData"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxNoNewOrRepeatedData;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.NetworkRepresentation"/>.
        /// </summary>
        public static IPropertyDescriptorStatic NetworkRepresentation;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.ReceiverIntent"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ReceiverIntent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.ReceptionProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ReceptionProps;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.ReplaceWith"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ReplaceWith;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.SyncCounterInit"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SyncCounterInit;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.TransformationComSpecPropss"/>.
        /// </summary>
        public static IListDescriptorStatic TransformationComSpecPropss;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceiverComSpec.UsesEndToEndProtection"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UsesEndToEndProtection;
    } // of class ReceiverComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
