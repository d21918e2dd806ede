using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class InnerPortGroupInCompositionInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="InnerPortGroupInCompositionInstanceRef.ContextRef"/>.
        /// </summary>
        public static IListDescriptorStatic ContextRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="InnerPortGroupInCompositionInstanceRef.TargetRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRef;
    } // of class InnerPortGroupInCompositionInstanceRefStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
