using torneTec.ZalmeRa.Entities;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
	/// <summary>
	/// Implementation of IUintFormula. Inherits the base behavior from FormulaProxy. Note that this type is immutable.
	/// </summary>
	public class UintFormula : FormulaProxy, IUintFormula
	{
		private readonly ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> descriptor;
		/// <summary>
		/// Initializes a new instance of UintFormula.
		/// </summary>
		/// <param name="descriptor">Property descriptor.</param>
		public UintFormula(ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> descriptor)
		{
			this.descriptor = descriptor;
		}

		/// <inheritdoc/>
		public override Entities.EntityFoundation.Core.ElementCheckResult TrySetReadableContent(string value)
		{
			// The variation point is created only when absent, so an existing value keeps its
			// formula and only its content is replaced.
			var core = descriptor.Value;
			if (descriptor.Value == null)
			{
				var result = descriptor.TrySetNew(out core);
				if (!result)
				{
					// If creation fails, that failed result is returned and no content is parsed.
					return result;
				}
			}

			return core.TrySetReadableContent(value);
		}

		/// <inheritdoc/>
		protected override AUTOSAR403.GenericStructure.FormulaLanguage.IFormulaExpression Formula()
		{
			return (IPositiveIntegerValueVariationPoint)descriptor.Value;
		}

		/// <inheritdoc cref="IUintFormula.CalculatedValue" />
		public uint? CalculatedValue
		{
			get
			{
				// A missing variation point yields null rather than zero, so "unset" stays
				// distinguishable from 0.
				return Formula() == null ? (uint?) null : ((IPositiveIntegerValueVariationPoint)Formula()).CalculatedValue();
			}
			set
			{
				if (value == null)
				{
					// Assigning null removes the variation point entirely instead of storing an
					// empty value.
					descriptor.Clear();
				}
				else
				{
					var intPVP = descriptor.Value;
					if (Formula()==null)
					{
						// If creation fails the assignment is silently dropped and the property
						// stays unset.
						if(!descriptor.TrySetNew(out intPVP))
							return; // This should never happen
					}
					intPVP.TrySetValue(value.Value);
				}
			}
		}
	}
}
