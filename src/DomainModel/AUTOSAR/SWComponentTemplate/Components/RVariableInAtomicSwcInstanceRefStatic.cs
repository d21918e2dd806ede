using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RVariableInAtomicSwcInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RVariableInAtomicSwcInstanceRef.ContextRPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextRPortRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RVariableInAtomicSwcInstanceRef.TargetDataElementRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataElementRef;
    } // of class RVariableInAtomicSwcInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
