using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class UnitGroupStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="UnitGroup.UnitRefs"/>.
        /// </summary>
        public static IListDescriptorStatic UnitRefs;
    }
}
