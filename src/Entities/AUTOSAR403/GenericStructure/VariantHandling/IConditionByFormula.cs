using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition given by a formula (SW-SYSCOND, CONDITION-ACCESS): true where it is not 0.
    /// </summary>
    public interface IConditionByFormula : IFormulaExpression
    {
        /// <summary>The formula's text and references.</summary>
        IMixedStringContentDescriptor MixedContent { get; }

        /// <summary>The BINDING-TIME attribute; null if none is set.</summary>
        IPrimitiveDescriptor<string> BindingTime { get; }
    }
}
