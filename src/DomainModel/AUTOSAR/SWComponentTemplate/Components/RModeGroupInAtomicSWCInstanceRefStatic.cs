using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RModeGroupInAtomicSWCInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RModeGroupInAtomicSWCInstanceRef.ContextRPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RModeGroupInAtomicSWCInstanceRef.TargetModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetModeGroupRef;
    } // of class RModeGroupInAtomicSWCInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
