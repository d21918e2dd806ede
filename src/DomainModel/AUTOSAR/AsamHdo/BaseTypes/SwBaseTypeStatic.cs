using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.BaseTypes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwBaseTypeStatic
    {
        /// <summary>
        /// Gets the static instance for the property BlueprintPolicys of <see cref="SwBaseType"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
