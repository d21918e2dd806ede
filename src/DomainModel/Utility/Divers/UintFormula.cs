/*
 * Exposes an optional positive-integer variation point, held by a property descriptor, both as a
 * formula and as a nullable uint. The variation point is created on demand when content or a value
 * is set, and setting null clears the property.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using System;

namespace torneTec.ZalmeRa.DomainModel.Utility.Divers
{
    public class UintFormula : FormulaProxy, IUintFormula
    {
        private readonly ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> descriptor;

        public UintFormula(ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> descriptor)
        {
            this.descriptor = descriptor;
        }

        public override ElementCheckResult TrySetReadableContent(String value)
        {
            IPositiveIntegerValueVariationPoint variationPoint = descriptor.Value;

            // When creation fails, that failed check result is returned and no content is set.
            if (descriptor.Value == null)
            {
                var result = descriptor.TrySetNew(out variationPoint);
                if (!result) return result;
            }

            return variationPoint.TrySetReadableContent(value);
        }
        protected override IFormulaExpression Formula() => descriptor.Value;

        public uint? CalculatedValue
        {
            // Reading never creates the variation point; an absent one reads as null.
            get => (Formula() != null) ? ((IPositiveIntegerValueVariationPoint)Formula()).CalculatedValue() : default;
            set
            {
                // Null removes the property entirely instead of storing an empty value.
                if (!value.HasValue)
                {
                    descriptor.Clear();
                    return;
                }

                IPositiveIntegerValueVariationPoint variationPoint = descriptor.Value;
                // If the variation point cannot be created, the setter returns without storing the
                // value.
                if (Formula() == null)
                    if (!descriptor.TrySetNew(out variationPoint))
                        return;

                variationPoint.TrySetValue(value.Value);
            }
        }
    }
}
