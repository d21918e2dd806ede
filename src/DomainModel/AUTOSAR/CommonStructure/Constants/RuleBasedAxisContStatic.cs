using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RuleBasedAxisContStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedAxisCont.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedAxisCont.RuleBasedValues"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RuleBasedValues;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedAxisCont.SwArraysize"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwArraysize;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedAxisCont.SwAxisIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwAxisIndex;

        /// <summary>
        /// Gets the static instance for <see cref="RuleBasedAxisCont.UnitRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic UnitRef;
    }
}
