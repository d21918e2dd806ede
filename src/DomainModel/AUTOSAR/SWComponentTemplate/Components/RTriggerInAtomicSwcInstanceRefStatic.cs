using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RTriggerInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RTriggerInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RTriggerInAtomicSwcInstanceRef.TargetTriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetTriggerRef;
    } // of class RTriggerInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
