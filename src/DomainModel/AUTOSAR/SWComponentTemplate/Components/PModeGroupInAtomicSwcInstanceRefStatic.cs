using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PModeGroupInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PModeGroupInAtomicSwcInstanceRef.ContextPPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextPPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetModeGroupRef;
    } // of class PModeGroupInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
