using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PPortInCompositionInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="PPortInCompositionInstanceRef.ContextComponentRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextComponentRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="PPortInCompositionInstanceRef.TargetPPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetPPortRef;
    } // of class PPortInCompositionInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
