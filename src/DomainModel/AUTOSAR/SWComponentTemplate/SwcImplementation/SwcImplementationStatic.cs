using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwcImplementationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcImplementation.BehaviorRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BehaviorRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcImplementation.PerInstanceMemorySizes"/>.
        /// </summary>
        public static IListDescriptorStatic PerInstanceMemorySizes;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwcImplementation.RequiredRteVendor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RequiredRteVendor;
    } // of class SwcImplementationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
