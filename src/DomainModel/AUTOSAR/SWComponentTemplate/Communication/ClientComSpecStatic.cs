using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientComSpecStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.ClientIntent"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ClientIntent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.EndToEndCallResponseTimeout"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EndToEndCallResponseTimeout;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.GetterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic GetterRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.OperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OperationRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.SetterRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SetterRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientComSpec.TransformationComSpecPropss"/>.
        /// </summary>
        public static IListDescriptorStatic TransformationComSpecPropss;
    } // of class ClientComSpecStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
