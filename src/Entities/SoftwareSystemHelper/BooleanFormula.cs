using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Messages;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// This class holds the formula attribute for a boolean variation point.
    /// </summary>
    public class BooleanFormula : FormulaProxy, IBooleanFormula
    {
        /// <summary>
        /// The descriptor owns the variation point; this proxy holds no copy, so every read
        /// reflects the current model state.
        /// </summary>
        readonly ICreateablePropertyDescriptor<IBooleanValueVariationPoint> descriptor;

        /// <summary>
        /// Creates a boolean formula for the given descriptor.
        /// </summary>
        /// <param name="descriptor">Descriptor for the wrapped element.</param>
        public BooleanFormula(ICreateablePropertyDescriptor<IBooleanValueVariationPoint> descriptor)
        {
            this.descriptor = descriptor;
        }

        /// <summary>
        /// Try to set the internal formula representation to a literal.
        /// If no variation point is available a new one will be created.
        /// </summary>
        /// <param name="value">The new readable content for the formula.</param>
        /// <returns>The setter result. It will be successful or not.</returns>
        public override ElementCheckResult TrySetReadableContent(string value)
        {
            // nvv is only reassigned when no variation point exists; otherwise it already refers
            // to the existing one.
            var nvv = descriptor.Value;

            if (descriptor.Value == null)
            {
                // The creation result is returned as-is on failure, so nvv is never dereferenced
                // while still null.
                var createdFormula = descriptor.TrySetNew(out nvv);
                if (!createdFormula) { return createdFormula; }
            }

            return nvv.TrySetReadableContent(value);
        }

        /// <summary>
        /// Get the formula attribute
        /// </summary>
        /// <returns>The formula attribute object.</returns>
        protected override IFormulaExpression Formula()
        {
            // The variation point itself serves as the formula expression, so the base class's
            // null checks apply to it directly.
            return descriptor.Value;
        }

        /// <summary>
        /// <c>nullable</c> <see cref="bool"/>
        /// Getter and setter for the calculated value of this formula.
        /// 
        /// Equivalent to <see cref="IBooleanValueVariationPoint.CalculatedValue()"/>.
        /// </summary>
        public bool? CalculatedValue
        {
            get
            {
                if (Formula() != null)
                {
                    // Formula() returns descriptor.Value, which is already an
                    // IBooleanValueVariationPoint, so the cast cannot produce null here.
                    return (Formula() as IBooleanValueVariationPoint).CalculatedValue();
                }
                else { return null; }
            }
            set
            {
                // Assigning null removes the whole variation point rather than storing an empty
                // value; reading afterwards yields null.
                if (value == null) { descriptor.Clear(); return; }
                var calculatedResult = descriptor.Value;
                if (Formula() == null)
                {
                    // If creation fails the assignment is dropped silently, because a property
                    // setter has no result to report.
                    var formulaSet = descriptor.TrySetNew(out calculatedResult);
                    if (!formulaSet) { return; }
                }
                // The result of TrySetValue is discarded, so a rejected value leaves the previous
                // state without notice.
                calculatedResult.TrySetValue(value.Value);
            }
        }
    }
}
