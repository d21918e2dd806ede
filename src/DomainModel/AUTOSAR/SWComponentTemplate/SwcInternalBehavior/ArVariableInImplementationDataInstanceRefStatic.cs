using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ArVariableInImplementationDataInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArVariableInImplementationDataInstanceRef.ContextDataPrototypeRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ContextDataPrototypeRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArVariableInImplementationDataInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArVariableInImplementationDataInstanceRef.RootVariableDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RootVariableDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArVariableInImplementationDataInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataPrototypeRef;
    } // of class ArVariableInImplementationDataInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
