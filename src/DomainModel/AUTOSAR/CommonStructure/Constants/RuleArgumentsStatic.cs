using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RuleArgumentsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.AutosarProjectFileRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AutosarProjectFileRef;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.ReadableSplitKey"/>.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.V"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic V;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.VariationPoint"/>.
        /// </summary>
        public static IListDescriptorStatic VariationPoint;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.Vf"/>.
        /// </summary>
        public static IListDescriptorStatic Vf;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.Vt"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Vt;

        /// <summary>
        /// Gets the static instance for <see cref="RuleArguments.Vtf"/>.
        /// </summary>
        public static IListDescriptorStatic Vtf;
    }
}
