using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ARPackageStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ARPackage.Elements"/>.
        /// </summary>
        public static IListDescriptorStatic Elements;

        /// <summary>
        /// Gets the static instance for <see cref="ARPackage.ArPackages"/>.
        /// </summary>
        public static IListDescriptorStatic ArPackages;

        /// <summary>
        /// Gets the static instance for <see cref="ARPackage.ElementsContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic ElementsContent;
    }
}
