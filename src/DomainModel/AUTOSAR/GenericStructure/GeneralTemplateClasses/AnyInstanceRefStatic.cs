using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AnyInstanceRefStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AnyInstanceRef.BaseRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic BaseRef;

        /// <summary>
        /// Gets the static instance for <see cref="AnyInstanceRef.ContextElementRefs"/>.
        /// </summary>
        public static IListDescriptorStatic ContextElementRefs;

        /// <summary>
        /// Gets the static instance for <see cref="AnyInstanceRef.TargetRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic TargetRef;

        /// <summary>
        /// Gets the static instance for <see cref="AnyInstanceRef.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;

        /// <summary>
        /// Gets the static instance for <see cref="AnyInstanceRef.MainSplitCarrierRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MainSplitCarrierRef;
    }
}
