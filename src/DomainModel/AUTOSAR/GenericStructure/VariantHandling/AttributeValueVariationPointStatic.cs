using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AttributeValueVariationPointStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="AttributeValueVariationPoint.BindingTime"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BindingTime;

        /// <summary>
        /// Gets the static instance for <see cref="AttributeValueVariationPoint.BlueprintValue"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic BlueprintValue;

        /// <summary>
        /// Gets the static instance for <see cref="AttributeValueVariationPoint.Sd"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Sd;

        /// <summary>
        /// Gets the static instance for <see cref="AttributeValueVariationPoint.ShortLabel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ShortLabel;

        /// <summary>
        /// Gets the static instance for <see cref="AttributeValueVariationPoint.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;
    }
}
