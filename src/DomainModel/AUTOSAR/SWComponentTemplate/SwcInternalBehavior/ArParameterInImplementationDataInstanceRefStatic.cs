using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ArParameterInImplementationDataInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArParameterInImplementationDataInstanceRef.ContextDataPrototypeRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ContextDataPrototypeRefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArParameterInImplementationDataInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArParameterInImplementationDataInstanceRef.RootParameterDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RootParameterDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ArParameterInImplementationDataInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataPrototypeRef;
    } // of class ArParameterInImplementationDataInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
