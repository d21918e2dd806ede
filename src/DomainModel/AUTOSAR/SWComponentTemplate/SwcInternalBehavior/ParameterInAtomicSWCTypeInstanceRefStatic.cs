using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ParameterInAtomicSWCTypeInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterInAtomicSWCTypeInstanceRef.ContextDataPrototypeRef"/>.
        /// </summary>
        public static IListDescriptorStatic ContextDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterInAtomicSWCTypeInstanceRef.PortPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic PortPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterInAtomicSWCTypeInstanceRef.RootParameterDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RootParameterDataPrototypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ParameterInAtomicSWCTypeInstanceRef.TargetDataPrototypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetDataPrototypeRef;
    } // of class ParameterInAtomicSWCTypeInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
