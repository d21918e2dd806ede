using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwDataDependencyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependency.SwDataDependencyFormula"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDependencyFormula;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwDataDependency.SwDataDependencyArgs"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDependencyArgs;
    }
}
