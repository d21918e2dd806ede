using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// An attribute value that may vary: a formula with the attributes of its binding.
    /// </summary>
    public interface IAttributeValueVariationPoint : IFormulaExpression
    {
        /// <summary>The formula's text and references.</summary>
        IMixedStringContentDescriptor MixedContent { get; }

        /// <summary>The BINDING-TIME attribute; null if none is set.</summary>
        IPrimitiveDescriptor<string> BindingTime { get; }

        /// <summary>The SHORT-LABEL attribute; null if none is set.</summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }
    }
}
