using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// An attribute value that may vary: a formula with the time it is bound at.
    /// </summary>
    public interface IAttributeValueVariationPoint : ISwSystemconstDependentFormula
    {
        /// <summary>
        /// Gets the latest binding time of the value (attribute BINDING-TIME).
        /// </summary>
        IPrimitiveDescriptor<string> BindingTime { get; }

        /// <summary>
        /// Gets the blueprint value (attribute BLUEPRINT-VALUE).
        /// </summary>
        IPrimitiveDescriptor<string> BlueprintValue { get; }

        /// <summary>
        /// Gets the special data of the value (attribute SD).
        /// </summary>
        IPrimitiveDescriptor<string> Sd { get; }

        /// <summary>
        /// Gets the label of the value (attribute SHORT-LABEL).
        /// </summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }
    }
}
