using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AdminDataStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AdminData.Language"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Language;

        /// <summary>
        /// Gets the static instance for <see cref="AdminData.Sdgs"/>.
        /// </summary>
        public static IListDescriptorStatic Sdgs;

        /// <summary>
        /// Gets the static instance for <see cref="AdminData.AutosarProjectFileRefs"/>.
        /// </summary>
        public static IListDescriptorStatic AutosarProjectFileRefs;
    }
}
