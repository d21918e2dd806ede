using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ROperationInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ROperationInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ROperationInAtomicSwcInstanceRef.TargetRequiredOperationRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRequiredOperationRef;
    } // of class ROperationInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
