using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class POperationInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="POperationInAtomicSwcInstanceRef.ContextPPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextPPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="POperationInAtomicSwcInstanceRef.TargetProvidedOperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetProvidedOperationRef;
    } // of class POperationInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
