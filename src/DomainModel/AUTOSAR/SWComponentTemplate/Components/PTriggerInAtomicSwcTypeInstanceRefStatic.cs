using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PTriggerInAtomicSwcTypeInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PTriggerInAtomicSwcTypeInstanceRef.ContextPPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextPPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PTriggerInAtomicSwcTypeInstanceRef.TargetTriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetTriggerRef;
    } // of class PTriggerInAtomicSwcTypeInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
