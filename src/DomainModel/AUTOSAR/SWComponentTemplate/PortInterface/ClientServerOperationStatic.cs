using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ClientServerOperationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.ActiveSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.Arguments"/>.
        /// </summary>
        public static IListDescriptorStatic Arguments;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.DiagArgIntegrity"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DiagArgIntegrity;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.FireAndForget"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FireAndForget;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.PossibleApErrorRefs"/>.
        /// </summary>
        public static IListDescriptorStatic PossibleApErrorRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.PossibleApErrorSetRefs"/>.
        /// </summary>
        public static IListDescriptorStatic PossibleApErrorSetRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.PossibleErrorRefs"/>.
        /// </summary>
        public static IListDescriptorStatic PossibleErrorRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ClientServerOperation.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    } // of class ClientServerOperationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
