using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwRecordLayoutStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwRecordLayout.SwRecordLayoutGroup"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwRecordLayoutGroup;
    }
}
