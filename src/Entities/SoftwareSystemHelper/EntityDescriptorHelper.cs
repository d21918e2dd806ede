using torneTec;
using torneTec.ZalmeRa.Entities.AUTOSAR403;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
	/// <summary>
	/// A class implementing <see cref="IFormulaProxy"/> for <see cref="INumericalValueVariationPoint"/>, <see cref="ILimit"/> and <see cref="IFloatValueVariationPoint"/>
	/// providing methods for <see cref="IDoubleFormula"/>.
	/// </summary>
	public class DoubleFormula : FormulaProxy, IDoubleFormula
	{
		/// <summary>
		/// Exactly one of the three descriptors is set, by whichever constructor was used; every
		/// method checks numerical, then limit, then float, and falls through to float when the
		/// other two are null.
		/// </summary>
		private readonly ICreateablePropertyDescriptor<ILimit> limitDescriptor;
		private readonly ICreateablePropertyDescriptor<INumericalValueVariationPoint> numericalDescriptor;
		private readonly ICreateablePropertyDescriptor<IFloatValueVariationPoint> floatDescriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleFormula"/> class.
		/// </summary>
		/// <param name="descriptor">Some descriptor.</param>
		public DoubleFormula(ICreateablePropertyDescriptor<INumericalValueVariationPoint> descriptor)
		{
			this.numericalDescriptor = descriptor;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleFormula"/> class.
		/// </summary>
		/// <param name="descriptor">Some descriptor.</param>
		public DoubleFormula(ICreateablePropertyDescriptor<ILimit> descriptor)
		{
			this.limitDescriptor = descriptor;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleFormula"/> class.
		/// </summary>
		/// <param name="descriptor">Some descriptor.</param>
		public DoubleFormula(ICreateablePropertyDescriptor<IFloatValueVariationPoint> descriptor)
		{
			this.floatDescriptor = descriptor;
		}
		
		/// <summary>
		/// Sets the content in a different syntax.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <returns>If an error occured its state. Otherwise <see cref="ElementCheckResult.Empty"/>.</returns>
		public override ElementCheckResult TrySetReadableContent(string value)
		{
			// A null or empty string removes the formula instead of parsing, so clearing a field
			// never leaves an empty formula behind.
			if (string.IsNullOrEmpty(value)) {
				Clear();
				return ElementCheckResult.Empty;
			}
			
			IFormulaExpression expr;
			// The formula must exist before it can parse; if it cannot be created, the creation
			// problem is returned and nothing is parsed.
			ElementCheckResult ecr = CreateOrGet(out expr);
			if (!ecr) {
				return ecr;
			}
			return expr.TrySetReadableContent(value);
		}

		/// <summary>
		/// Creates a new formula if there is no one.
		/// </summary>
		/// <param name="expr">The new or existing formula.</param>
		/// <returns>An <see cref="ElementCheckResult"/> indicating a problem or the result <see cref="ElementCheckResult.Empty"/>.</returns>
		private ElementCheckResult CreateOrGet(out IFormulaExpression expr)
		{
			// TrySetNew is called even when a formula already exists, so this method relies on the
			// descriptor handing back the existing value in that case.
			if (numericalDescriptor != null) {
				INumericalValueVariationPoint nv;
				ElementCheckResult r = numericalDescriptor.TrySetNew(out nv);
				expr = nv;
				return r;
			}
			if (limitDescriptor != null) {
				ILimit l;
				ElementCheckResult r = limitDescriptor.TrySetNew(out l);
				expr = l;
				return r;
			}
			// Reaching here means the float descriptor was the one given to the constructor.
			IFloatValueVariationPoint f;
			ElementCheckResult r2 = floatDescriptor.TrySetNew(out f);
			expr = f;
			return r2;
		}

		/// <summary>
		/// Clears the formula.
		/// </summary>
		private void Clear()
		{
			if (numericalDescriptor != null) {
				numericalDescriptor.Clear();
			} else if (limitDescriptor != null) {
				limitDescriptor.Clear();
			} else {
				floatDescriptor.Clear();
			}
		}
		
		/// <summary>
		/// Gets the formula.
		/// </summary>
		/// <returns>The formula.</returns>
		protected override IFormulaExpression Formula()
		{
			if (numericalDescriptor != null) {
				return numericalDescriptor.Value;
			} else if (limitDescriptor != null) {
				return limitDescriptor.Value;
			} else {
				return floatDescriptor.Value;
			}
		}
		
		/// <summary>
		/// Gets or sets the calculated value.
		/// </summary>
		/// <value>The calculated value.</value>
		public double? CalculatedValue {
			get {
				// No formula reads as null rather than zero, so callers can tell "unset" from a
				// stored 0.
				if (Formula() == null) {
					return null;
				} else if (numericalDescriptor != null) {
					return numericalDescriptor.Value.CalculatedValue();
				} else if (limitDescriptor != null) {
					return limitDescriptor.Value.CalculatedValue();
				} else {
					return floatDescriptor.Value.CalculatedValue();
				}
			}
			set {
				// Assigning null clears the formula; any other value creates one first if needed.
				if (!value.HasValue) {
					Clear();
					return;
				}
				TrySetValue(value.Value);
			}
		}

		/// <summary>
		/// Tries to set the calculated values
		/// </summary>
		/// <param name="value">The value to set.</param>
		private void TrySetValue(double value) {
			IFormulaExpression expr;
			// If the formula cannot be created, the assignment is dropped silently because a
			// setter has no way to report the result.
			if (!CreateOrGet(out expr))
				return;
			
			// The value is written through the descriptor again rather than through expr, so the
			// write goes to the formula the descriptor now holds.
			if (numericalDescriptor != null) {
				numericalDescriptor.Value.TrySetValue(value);
			} else if (limitDescriptor != null) {
				limitDescriptor.Value.TrySetValue(value);
			} else {
				floatDescriptor.Value.TrySetValue(value);
			}
		}
	}
	
	/// <summary>
	/// A class implementing <see cref="IFormulaProxy"/> for <see cref="IUnlimitedIntegerValueVariationPoint"/>
	/// providing methods for <see cref="IInt64Formula"/>.
	/// </summary>
	public class Int64Formula : FormulaProxy, IInt64Formula
	{
		private readonly ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> descriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="Int64Formula"/> class.
		/// </summary>
		/// <param name="descriptor"></param>
		public Int64Formula(ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> descriptor)
		{
			this.descriptor = descriptor;
		}
		
		/// <summary>
		/// Sets the content in a different syntax.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <returns>If an error occured its state. Otherwise <see cref="ElementCheckResult.Empty"/>.</returns>
		public override ElementCheckResult TrySetReadableContent(string value) {
			// Only when no formula exists is one created; an existing formula is reused and
			// reparsed.
			IUnlimitedIntegerValueVariationPoint p = descriptor.Value;
			// Unlike DoubleFormula, an empty or null string is passed on to the formula to parse
			// instead of clearing it.
			if (descriptor.Value == null) {
				ElementCheckResult res = descriptor.TrySetNew(out p);
				if(!res) {
					return res;
				}
			}
			return p.TrySetReadableContent(value);
		}
		
		/// <summary>
		/// Gets the formula.
		/// </summary>
		/// <returns>The formula.</returns>
		protected override IFormulaExpression Formula() {
			return descriptor.Value;
		}

		/// <summary>
		/// Gets or sets the calculated value.
		/// </summary>
		/// <value>The calculated value.</value>
		public long? CalculatedValue {
			get {
				// The descriptor only holds IUnlimitedIntegerValueVariationPoint, so this cast
				// cannot fail.
				if (Formula() != null) return ((IUnlimitedIntegerValueVariationPoint)Formula()).CalculatedValue();
				return null;
			}
			set {
				// Null clears the formula so the getter returns null again.
				if (!value.HasValue) {
					descriptor.Clear();
					return;
				}
				IUnlimitedIntegerValueVariationPoint p = descriptor.Value;
				if (Formula() == null) {
					 // A failed creation leaves the value unset, and the setter reports nothing.
					 if (!descriptor.TrySetNew(out p)) {
						return;
					}
				}
				
				p.TrySetValue(value.Value);
			}
		}
	}
	
	/// <summary>
	/// A class implementing <see cref="IFormulaProxy"/> for <see cref="IIntegerValueVariationPoint"/>
	/// providing methods for <see cref="IIntFormula"/>.
	/// </summary>
	public class IntFormula : FormulaProxy, IIntFormula
	{
		private readonly ICreateablePropertyDescriptor<IIntegerValueVariationPoint> descriptor;

		/// <summary>
		/// Initializes a new instance of the <see cref="IntFormula"/> class.
		/// </summary>
		/// <param name="descriptor"></param>
		public IntFormula(ICreateablePropertyDescriptor<IIntegerValueVariationPoint> descriptor)
		{
			this.descriptor = descriptor;
		}
		
		/// <summary>
		/// Sets the content in a different syntax.
		/// </summary>
		/// <param name="value">The string to parse.</param>
		/// <returns>If an error occured its state. Otherwise <see cref="ElementCheckResult.Empty"/>.</returns>
		public override ElementCheckResult TrySetReadableContent(string value) {
			// Same create-if-missing rule as Int64Formula; an empty string is parsed rather than
			// clearing.
			IIntegerValueVariationPoint p = descriptor.Value;
			if (descriptor.Value == null) {
				ElementCheckResult res = descriptor.TrySetNew(out p);
				if(!res) {
					return res;
				}
			}
			return p.TrySetReadableContent(value);
		}
		
		/// <summary>
		/// Gets the formula.
		/// </summary>
		/// <returns>The <see cref="IIntegerValueVariationPoint"/>.</returns>
		protected override IFormulaExpression Formula() {
			return descriptor.Value;
		}

		/// <summary>
		/// Gets or sets the calculated value.
		/// </summary>
		/// <value>The calculated value.</value>
		public int? CalculatedValue {
			get {
				// The descriptor only holds IIntegerValueVariationPoint, so this cast cannot fail.
				if (Formula() != null) return ((IIntegerValueVariationPoint)Formula()).CalculatedValue();
				return null;
			}
			set {
				if (!value.HasValue) {
					descriptor.Clear();
					return;
				}

				IIntegerValueVariationPoint p = descriptor.Value;
				if (Formula() == null) {
					// A failed creation leaves the value unset, and the setter reports nothing.
					if (!descriptor.TrySetNew(out p)) {
						return;
					}
				}
				
				p.TrySetValue(value.Value);
			}
		}
	}
}
