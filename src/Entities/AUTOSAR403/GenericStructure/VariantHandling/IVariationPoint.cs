using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling
{
    /// <summary>
    /// The variation point of an element (VARIATION-POINT): the condition under which the
    /// element is part of a variant.
    /// </summary>
    public interface IVariationPoint : IARObject
    {
        /// <summary>The SHORT-LABEL; null if none is set.</summary>
        IPrimitiveDescriptor<string> ShortLabel { get; }

        /// <summary>The system condition (SW-SYSCOND); null if none is set.</summary>
        ICreateablePropertyDescriptor<IConditionByFormula> SwSyscond { get; }
    }
}
