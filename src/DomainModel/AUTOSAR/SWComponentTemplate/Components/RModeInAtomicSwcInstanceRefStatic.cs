using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RModeInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RModeInAtomicSwcInstanceRef.ContextModeDeclarationGroupPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextModeDeclarationGroupPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RModeInAtomicSwcInstanceRef.ContextPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RModeInAtomicSwcInstanceRef.TargetModeDeclarationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetModeDeclarationRef;

        /// <summary>
        /// Gets the static instance for <see cref="RModeInAtomicSwcInstanceRef.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="RModeInAtomicSwcInstanceRef.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    } // of class RModeInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
