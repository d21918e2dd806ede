using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataConstrStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataConstr.DataConstrRules"/>.
        /// </summary>
        public static IListDescriptorStatic DataConstrRules;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataConstr.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;
    }
}
