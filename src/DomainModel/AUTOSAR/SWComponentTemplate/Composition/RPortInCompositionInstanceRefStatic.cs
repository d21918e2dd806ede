using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RPortInCompositionInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortInCompositionInstanceRef.ContextComponentRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ContextComponentRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RPortInCompositionInstanceRef.TargetRPortRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRPortRef;
    } // of class RPortInCompositionInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
