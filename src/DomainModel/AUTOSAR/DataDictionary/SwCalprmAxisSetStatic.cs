using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwCalprmAxisSetStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxisSet.SwCalprmAxis"/>.
        /// </summary>
        public static IListDescriptorStatic SwCalprmAxis;
    }
}
