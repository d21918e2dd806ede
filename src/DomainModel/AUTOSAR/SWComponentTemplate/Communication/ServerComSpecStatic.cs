using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ServerComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.GetterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic GetterRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.OperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OperationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.QueueLength"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic QueueLength;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.SetterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SetterRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ServerComSpec.TransformationComSpecPropss"/>.
        /// </summary>
        public static IListDescriptorStatic TransformationComSpecPropss;
    } // of class ServerComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
