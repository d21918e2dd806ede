using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MultilanguageReferrableStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MultilanguageReferrable.LongName"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LongName;
    }
}
