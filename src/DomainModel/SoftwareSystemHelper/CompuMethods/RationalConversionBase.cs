/*
 * Evaluates and inverts the rational conversion y = (n0 + n1·x + n2·x²)/(d0 + d1·x + d2·x²), whose
 * coefficients live in a compu scale supplied by the derived class, and checks that conversion for
 * structure and for compatibility with other conversions. Reads go through GetScale, GetCoeffs and
 * GetCalculatedCoefs, which turn each coefficient's calculated value into a decimal array indexed
 * by power of x. Writes go through CreateOrGetScale and CreateOrGetCoeffs, which first build any
 * missing containers. Compute and ComputeInverse work in decimal and fall back to double when
 * decimal overflows, and they return NaN instead of throwing when a result is undefined. The
 * compatibility checks read the coefficients as double arrays and sort both sides into constant,
 * linear or general cases before comparing them.
 */
namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CompuMethods;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;

/// <summary>
/// Derived classes choose which scale holds the coefficients by implementing GetScale and
/// CreateOrGetScale; everything else here works through those two methods.
/// </summary>
public abstract class RationalConversionBase : ConversionWithDefaultValue , IRationalConversion
{
	/// <summary>
	/// Identity coefficients in ascending power order: numerator 0 + 1·x + 0·x² over denominator 1,
	/// so y = x. IsIdentityFunction compares against these arrays, and CreateOrGetCoeffs with init
	/// writes the same values.
	/// </summary>
	private static decimal[] identityNumeratorCoeffs = new[] { 0M, 1.0M, 0M };
	private static decimal[] identityDenominatorCoeffs = new[] { 1.0M, 0M, 0M };

	/// <summary>
	/// Returns the scale to write into, creating it when absent; every setter here goes through it,
	/// so setters never meet a null scale.
	/// </summary>
	protected internal abstract ICompuScale CreateOrGetScale();

	/// <summary>
	/// Returns the scale to read from; it may be null, which the readers here treat as having no
	/// conversion data.
	/// </summary>
	protected internal abstract ICompuScale GetScale();

	protected RationalConversionBase(ICreateablePropertyDescriptor<ICompu> descriptor) : base(descriptor: descriptor)
	{
	}

	/// <summary>
	/// Reports only the first problem found, in this order: mask, short label, symbol, constant,
	/// then missing or empty coefficient lists. No scale counts as no problem. The lists are only
	/// required to hold at least one value each, so a conversion that passes here can still make
	/// Compute return NaN, because Compute needs exactly three numerator values.
	/// </summary>
	public override ElementCheckResult CheckStructure()
	{
		ICompuScale scale = this.GetScale();
		if (scale == null)
		{
			return ElementCheckResult.Empty;
		}

		if (scale.Mask.Value.HasValue)
		{
			return new ElementCheckResult(
				SoftwareSystemsMessages.RatFuncMaskMessage,
				() => new CompuMethodException(SoftwareSystemsMessages.RatFuncMaskMessage()));
		}

		if (scale.ShortLabel.Value != null)
		{
			return new ElementCheckResult(
				SoftwareSystemsMessages.RatFuncShortLabelMessage,
				() => new CompuMethodException(SoftwareSystemsMessages.LinearScaleShortLabelMessage()));
		}

		if (scale.Symbol.Value != null)
		{
			return new ElementCheckResult(
				SoftwareSystemsMessages.RatFuncSymbolMessage,
				() => new CompuMethodException(SoftwareSystemsMessages.LinearScaleSymbolMessage()));
		}

		if (scale.CompuConst.Value != null)
		{
			return new ElementCheckResult(
				SoftwareSystemsMessages.RatFuncCompuConstMessage,
				() => new CompuMethodException(SoftwareSystemsMessages.RatFuncCompuConstMessage()));
		}

		if (scale.CompuRationalCoeffs.Value == null ||
		    scale.CompuRationalCoeffs.Value.CompuNumerator.Value == null ||
		    scale.CompuRationalCoeffs.Value.CompuDenominator.Value == null ||
		    scale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.Count < 1 ||
		    scale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.Count < 1)
		{
			return new ElementCheckResult(
				SoftwareSystemsMessages.RatFuncRationalCoeffsMessage,
				() => new CompuMethodException(SoftwareSystemsMessages.RatFuncRationalCoeffsMessage()));
		}

		return ElementCheckResult.Empty;
	}

	public double Compute(double value)
	{
		// Unreadable coefficients (a missing list, a wrong count, or any value without a
		// calculated result) give NaN instead of an exception.
		if (!this.GetCalculatedCoefs(out decimal[] n, out decimal[] d))
		{
			return double.NaN;
		}

		// The identity shortcut returns the input untouched, so NaN and values outside the decimal
		// range pass through unchanged.
		if (IsIdentityFunction(n, d))
		{
			return value;
		}

		// Casting NaN, infinity or a value beyond about 7.9e28 to decimal throws
		// OverflowException, and so does an overflowing decimal product; both move to the double
		// path. Example: n={10,2,0}, d={1,0,0} and value 3 give (0·9 + 2·3 + 10)/1 = 16.
		try
		{
			decimal m = (decimal)value;
			decimal mn = n[2] * m * m + n[1] * m + n[0];
			decimal md = d[2] * m * m + d[1] * m + d[0];
			// A zero denominator gives NaN rather than a DivideByZeroException.
			if (md == decimal.Zero)
			{
				return double.NaN;
			}

			return (double)(mn / md);
		}
		catch (System.OverflowException)
		{
			// Same polynomial in double arithmetic, where overflow yields infinity instead of
			// throwing and a NaN input yields NaN.
			double dmn = (double)n[2] * value * value + (double)n[1] * value + (double)n[0];
			double dmd = (double)d[2] * value * value + (double)d[1] * value + (double)d[0];
			if (dmd == 0)
			{
				return double.NaN;
			}

			return dmn / dmd;
		}
	}

	public double ComputeInverse(double value)
	{
		// NaN and infinity are rejected before any decimal conversion; only finite outputs are
		// inverted.
		if (double.IsInfinity(value) || double.IsNaN(value))
		{
			return double.NaN;
		}

		if (!this.GetCalculatedCoefs(out decimal[] n, out decimal[] d))
		{
			return double.NaN;
		}

		if (IsIdentityFunction(n, d))
		{
			return value;
		}

		// When both constant terms are zero, x divides numerator and denominator alike, and
		// shifting every coefficient down one power cancels it so the linear solution below can
		// apply. The arrays are fresh from GetCalculatedCoefs, so the change stays local. Example:
		// n={0,3,0}, d={0,1,1} is 3x/(x+x²) and becomes n={3,0,0}, d={1,1,0}, i.e. 3/(1+x); then
		// y=1.5 gives (3−1.5)/(0+1.5) = 1.
		if (n[0] == decimal.Zero && d[0] == decimal.Zero)
		{
			n[0] = n[1];
			n[1] = n[2];
			n[2] = decimal.Zero;
			d[0] = d[1];
			d[1] = d[2];
			d[2] = decimal.Zero;
		}

		// A zero numerator makes the function constant 0, so no single x can be returned.
		if (n[2] == decimal.Zero && n[1] == decimal.Zero && n[0] == decimal.Zero)
		{
			return double.NaN;
		}

		// A zero denominator leaves the function undefined everywhere.
		if (d[2] == decimal.Zero && d[1] == decimal.Zero && d[0] == decimal.Zero)
		{
			return double.NaN;
		}

		// This and the next two cases are one power over the same power (n0/d0, n1·x/d1·x,
		// n2·x²/d2·x²), which is constant and has no single inverse.
		if (n[2] == decimal.Zero && n[1] == decimal.Zero && n[0] != decimal.Zero &&
		    d[2] == decimal.Zero && d[1] == decimal.Zero && d[0] != decimal.Zero)
		{
			return double.NaN;
		}

		if (n[2] == decimal.Zero && n[1] != decimal.Zero && n[0] == decimal.Zero &&
		    d[2] == decimal.Zero && d[1] != decimal.Zero && d[0] == decimal.Zero)
		{
			return double.NaN;
		}

		if (n[2] != decimal.Zero && n[1] == decimal.Zero && n[0] == decimal.Zero &&
		    d[2] != decimal.Zero && d[1] == decimal.Zero && d[0] == decimal.Zero)
		{
			return double.NaN;
		}

		// Only numerator and denominator of degree at most one are inverted, and any squared term
		// left falls through to NaN. Solving y = (n0 + n1·x)/(d0 + d1·x) for x gives x = (n0 −
		// d0·y)/(d1·y − n1).
		if (n[2] == decimal.Zero && d[2] == decimal.Zero)
		{
			try
			{
				decimal m = (decimal)value;
				// When m·d1 equals n1 the divisor is zero; the function never reaches that y, so
				// it drops to NaN. Example: n={10,2,0}, d={1,0,0} and y=14 give (10−14)/(−2+0) =
				// 2.
				if (m * d[1] != n[1])
				{
					return (double)((n[0] - d[0] * m) / (-n[1] + d[1] * m));
				}
			}
			catch (System.OverflowException)
			{
				double n0 = (double)n[0];
				double d0 = (double)d[0];
				double n1 = (double)n[1];
				double d1 = (double)d[1];
				if (value * d1 != n1)
				{
					return (n0 - d0 * value) / (-n1 + d1 * value);
				}
			}
		}

		return double.NaN;
	}

	/// <summary>
	/// Evaluates each coefficient through CalculatedValue with null arguments and fills the arrays
	/// in list order, so the index equals the power of x. The numerator must hold exactly three
	/// values; the denominator must hold at least three, and all of them are copied. Any value
	/// without a calculated result returns false after the arrays may be partly filled, so callers
	/// use them only on true.
	/// </summary>
	private bool GetCalculatedCoefs(out decimal[] n, out decimal[] d)
	{
		n = null;
		d = null;
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		if (coeffs == null)
		{
			return false;
		}

		ICompuNominatorDenominator nomin = coeffs.CompuNumerator.Value;
		ICompuNominatorDenominator denom = coeffs.CompuDenominator.Value;

		if (nomin == null || denom == null || nomin.V.Count != 3 || denom.V.Count < 3)
		{
			return false;
		}

		n = new decimal[nomin.V.Count];
		d = new decimal[denom.V.Count];
		int i = 0;
		foreach (INumericalValueVariationPoint value in nomin.V)
		{
			double? calculatedValue = value.CalculatedValue(null, null);
			if (calculatedValue != null)
			{
				n[i] = (decimal)calculatedValue;
			}
			else
			{
				return false;
			}

			i++;
		}

		i = 0;
		foreach (INumericalValueVariationPoint value in denom.V)
		{
			double? calculatedValue = value.CalculatedValue(null, null);
			if (calculatedValue != null)
			{
				d[i] = (decimal)calculatedValue;
			}
			else
			{
				return false;
			}

			i++;
		}

		return true;
	}

	/// <summary>
	/// Element-wise decimal equality that also needs equal lengths, so a denominator with more than
	/// three values is not taken as the identity.
	/// </summary>
	private static bool IsIdentityFunction(decimal[] numeratorCoeffs, decimal[] denominatorCoeffs)
	{
		return identityNumeratorCoeffs.SequenceEqual(numeratorCoeffs) &&
		       identityDenominatorCoeffs.SequenceEqual(denominatorCoeffs);
	}

	/// <summary>
	/// Values without a calculated result are skipped, not kept as gaps; later coefficients then
	/// move down, and the index no longer matches the power of x. Returns an empty array when there
	/// are no coefficients.
	/// </summary>
	public virtual double[] GetNominatorCoeffs()
	{
		List<double> result = new List<double>();
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		if (coeffs != null)
		{
			ICompuNominatorDenominator nomin = coeffs.CompuNumerator.Value;
			if (nomin != null)
			{
				foreach (INumericalValueVariationPoint value in nomin.V)
				{
					double? calc = value.CalculatedValue(null, null);
					if (calc != null)
					{
						result.Add((double)calc);
					}
				}
			}
		}

		return result.ToArray();
	}

	/// <summary>
	/// Null when there is no scale or when it holds no rational coefficients.
	/// </summary>
	private ICompuRationalCoeffs GetCoeffs()
	{
		ICompuScale scale = this.GetScale();
		if (scale == null)
		{
			return null;
		}

		return scale.CompuRationalCoeffs.Value;
	}

	/// <summary>
	/// Same rules as GetNominatorCoeffs, applied to the denominator list.
	/// </summary>
	public virtual double[] GetDenominatorCoeffs()
	{
		List<double> result = new List<double>();
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		if (coeffs != null)
		{
			ICompuNominatorDenominator nomin = coeffs.CompuDenominator.Value;
			if (nomin != null)
			{
				foreach (INumericalValueVariationPoint value in nomin.V)
				{
					double? calc = value.CalculatedValue(null, null);
					if (calc != null)
					{
						result.Add((double)calc);
					}
				}
			}
		}

		return result.ToArray();
	}

	public double? LowerLimit
	{
		get
		{
			// Null when the conversion is empty, when no lower limit is set, or when the limit has
			// no calculated value.
			if (this.IsEmpty())
			{
				return null;
			}

			ILimitValueVariationPoint limit = this.GetScale().LowerLimit.Value;
			return limit?.CalculatedValue(null, null);
		}
	}

	public ElementCheckResult TrySetLowerLimit(double? value)
	{
		// Setting a limit creates the scale when needed. A null value clears the limit and always
		// succeeds; a number is written as a string and then validated by the scale.
		ICompuScale scale = this.CreateOrGetScale();
		if (value.HasValue)
		{
			return scale.TrySetLowerLimit(AutosarValueConversion.DoubleToString(value.Value));
		}

		scale.LowerLimit.Clear();
		return ElementCheckResult.Empty;
	}

	public double? UpperLimit
	{
		get
		{
			if (this.IsEmpty())
			{
				return null;
			}

			ILimitValueVariationPoint limit = this.GetScale().UpperLimit.Value;
			return limit?.CalculatedValue(null, null);
		}
	}

	public ElementCheckResult TrySetUpperLimit(double? value)
	{
		// Same handling as TrySetLowerLimit, for the upper limit.
		ICompuScale scale = this.CreateOrGetScale();
		if (value.HasValue)
		{
			return scale.TrySetUpperLimit(AutosarValueConversion.DoubleToString(value.Value));
		}

		scale.UpperLimit.Clear();
		return ElementCheckResult.Empty;
	}

	public override ConversionKind Kind()
	{
		return ConversionKind.Rational;
	}

	public override bool CheckIsCompatible(
		ICompuMethod left,
		ICompuMethod right,
		IConversionBase receiver,
		IList<RawMessage> result,
		bool allowDegradation)
	{
		// Dispatches on the receiver's runtime type: rational first, then linear, then identical;
		// any other kind is reported as a category mismatch. The result list may be null when only
		// the yes or no answer is wanted, which is why each add uses ?.
		if (receiver is RationalConversionBase rat)
		{
			return this.CheckRationalIsCompatible(left, right, rat, result);
		}

		if (receiver is LinearConversionBase lin)
		{
			return this.CheckLinearIsCompatible(left, right, lin, result);
		}

		if (receiver is IdenticalConversion)
		{
			return this.CheckIdenticalIsCompatible(left, right, result);
		}

		result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));

		return false;
	}

	/// <summary>
	/// Check if both rational conversions are compatible.
	/// </summary>
	/// <param name="left">left conversion.</param>
	/// <param name="right">right conversion.</param>
	/// <param name="rat">rational conversion to compare to.</param>
	/// <param name="result">result of this test.</param>
	/// <returns>true if it is compatible.</returns>
	private bool CheckRationalIsCompatible(ICompuMethod left, ICompuMethod right, RationalConversionBase rat, IList<RawMessage> result)
	{
		// The lists are not padded, so the two sides can have different lengths.
		double[] n = this.GetNominatorCoeffs();
		double[] d = this.GetDenominatorCoeffs();
		double[] rn = rat.GetNominatorCoeffs();
		double[] rd = rat.GetDenominatorCoeffs();

		// Static means only constant terms are set, so each side reduces to n0/d0 and is compared
		// as a ratio; {2} over {4} matches {1} over {2}. This runs before the linear test because
		// every static set also passes IsLinear.
		if (RationalConversionBase.IsStatic(n, d) && RationalConversionBase.IsStatic(rn, rd))
		{
			if (n[0] / d[0] != rn[0] / rd[0])
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}

			return true;
		}

		// Both sides reduce to offset n0/d0 and slope n1/d0, and a missing n1 counts as 0.
		// Example: {2,4} over {2} and {1,2} over {1} both give offset 1 and slope 2.
		if (RationalConversionBase.IsLinear(n, d) && RationalConversionBase.IsLinear(rn, rd))
		{
			if (n[0] / d[0] != rn[0] / rd[0] || (n.Length > 1 ? n[1] : 0) / d[0] != (rn.Length > 1 ? rn[1] : 0) / rd[0])
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}

			return true;
		}

		// The general case compares raw coefficients position by position without dividing out a
		// common factor, so {0,0,2} over {2} differs from {0,0,1} over {1}. Extra values on the
		// longer list must be zero, so {0,1,0} equals {0,1}.
		int i = 0;
		for (; i < n.Length && i < rn.Length; i++)
		{
			if (n[i] != rn[i])
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		for (int j = i; j < n.Length; j++)
		{
			if (n[j] != 0)
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		for (int j = i; j < rn.Length; j++)
		{
			if (rn[j] != 0)
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		// The denominators follow the same positional rule as the numerators.
		i = 0;
		for (; i < d.Length && i < rd.Length; i++)
		{
			if (d[i] != rd[i])
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		for (int j = i; j < d.Length; j++)
		{
			if (d[j] != 0)
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		for (int j = i; j < rd.Length; j++)
		{
			if (rd[j] != 0)
			{
				result?.Add(SoftwareSystemsMessages.RationalConversionIncompatibleMessage(left, right));
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Check if this rational conversion is compatible to an identical conversion.
	/// </summary>
	/// <param name="left">left conversion.</param>
	/// <param name="right">right conversion.</param>
	/// <param name="result">result of this test.</param>
	/// <returns>true if it is compatible.</returns>
	internal bool CheckIdenticalIsCompatible(ICompuMethod left, ICompuMethod right, IList<RawMessage> result)
	{
		double[] n = this.GetNominatorCoeffs();
		double[] d = this.GetDenominatorCoeffs();
		// A function that is not y = x is reported as a category mismatch, not as a coefficient
		// mismatch.
		if (!IsIdentical(n, d))
		{
			result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
			return false;
		}

		return true;
	}

	/// <summary>
	/// returns true if the coefficients are identical.
	/// </summary>
	/// <param name="n">nominator coefficient.</param>
	/// <param name="d">denominator coefficient.</param>
	/// <returns>true if identical.</returns>
	private static bool IsIdentical(double[] n, double[] d)
	{
		// Accepts identity up to a common factor: n = {0, k, 0…}, d = {k, 0…} gives kx/k = x, for
		// example n={0,5}, d={5}. Needs at least n0, n1 and d0.
		if (n.Length < 2 || d.Length < 1)
		{
			return false;
		}

		if (n[0] != 0 || n[1] != d[0])
		{
			return false;
		}

		for (int i = 2; i < n.Length; i++)
		{
			if (n[i] != 0)
			{
				return false;
			}
		}

		for (int i = 1; i < d.Length; i++)
		{
			if (d[i] != 0)
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// returns true if the coefficients are static.
	/// </summary>
	/// <param name="n">nominator coefficient.</param>
	/// <param name="d">denominator coefficient.</param>
	/// <returns>true if static.</returns>
	private static bool IsStatic(double[] n, double[] d)
	{
		// Every term past index 0 must be zero on both sides; empty lists are not static.
		if (n.Length < 1 || d.Length < 1)
		{
			return false;
		}

		for (int i = 1; i < n.Length; i++)
		{
			if (n[i] != 0)
			{
				return false;
			}
		}

		for (int i = 1; i < d.Length; i++)
		{
			if (d[i] != 0)
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// returns true if the coefficients are linear.
	/// </summary>
	/// <param name="n">nominator coefficient.</param>
	/// <param name="d">denominator coefficient.</param>
	/// <returns>true if linear.</returns>
	private static bool IsLinear(double[] n, double[] d)
	{
		// The numerator may use terms up to x, but the denominator must be constant; empty lists
		// are excluded.
		if (n.Length < 1 || d.Length < 1)
		{
			return false;
		}

		for (int i = 2; i < n.Length; i++)
		{
			if (n[i] != 0)
			{
				return false;
			}
		}

		for (int i = 1; i < d.Length; i++)
		{
			if (d[i] != 0)
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// Check if this rational conversion is compatible to a linear conversion.
	/// </summary>
	/// <param name="left">left conversion.</param>
	/// <param name="right">right conversion.</param>
	/// <param name="lin">linear conversion.</param>
	/// <param name="result">result of this test.</param>
	/// <returns>true if it is compatible.</returns>
	internal bool CheckLinearIsCompatible(ICompuMethod left, ICompuMethod right, ILinearConversion lin, IList<RawMessage> result)
	{
		double[] n = this.GetNominatorCoeffs();
		double[] d = this.GetDenominatorCoeffs();

		// Only a linear rational function can match; anything else is reported as a category
		// mismatch.
		if (!RationalConversionBase.IsLinear(n, d))
		{
			result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
			return false;
		}

		// Exact double equality against Lsb and Offset. Example: n={3,0.5}, d={2} give offset 1.5
		// and slope 0.25; a one-value numerator gives slope 0.
		double offset = n[0] / d[0];
		double slope = 0;
		if (n.Length >= 2)
		{
			slope = n[1] / d[0];
		}

		if (!(lin.Lsb == slope && lin.Offset == offset))
		{
			result?.Add(SoftwareSystemsMessages.CategoryNotCompatibleMessage(left, left.Category.Value, right, right.Category.Value));
			return false;
		}

		return true;
	}

	public string GetReadableNumerator(int index)
	{
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		// An index at or beyond the count returns null.
		if (coeffs == null || coeffs.CompuNumerator.Value.V.Count <= index)
		{
			return null;
		}

		// The list is walked with an enumerator that advances index+1 times to land on the element
		// at that index.
		IEnumerator<INumericalValueVariationPoint> iter = coeffs.CompuNumerator.Value.V.GetEnumerator();
		for (int i = 0; i <= index; i++)
		{
			iter.MoveNext();
		}

		return iter.Current.ReadableContent();
	}

	public ElementCheckResult TrySetReadableNumerator(string value, int index)
	{
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		// An index out of range changes nothing and reports no problem.
		if (coeffs == null || coeffs.CompuNumerator.Value.V.Count <= index)
		{
			return ElementCheckResult.Empty;
		}

		IEnumerator<INumericalValueVariationPoint> iter = coeffs.CompuNumerator.Value.V.GetEnumerator();
		for (int i = 0; i <= index; i++)
		{
			iter.MoveNext();
		}

		return iter.Current.TrySetReadableContent(value);
	}

	public string GetReadableDenominator(int index)
	{
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		// Same positional walk as GetReadableNumerator, over the denominator list.
		if (coeffs == null || coeffs.CompuDenominator.Value.V.Count <= index)
		{
			return null;
		}

		IEnumerator<INumericalValueVariationPoint> iter = coeffs.CompuDenominator.Value.V.GetEnumerator();
		for (int i = 0; i <= index; i++)
		{
			iter.MoveNext();
		}

		return iter.Current.ReadableContent();
	}

	public ElementCheckResult TrySetReadableDenominator(string value, int index)
	{
		ICompuRationalCoeffs coeffs = this.GetCoeffs();
		// An index out of range changes nothing and reports no problem.
		if (coeffs == null || coeffs.CompuDenominator.Value.V.Count <= index)
		{
			return ElementCheckResult.Empty;
		}

		IEnumerator<INumericalValueVariationPoint> iter = coeffs.CompuDenominator.Value.V.GetEnumerator();
		for (int i = 0; i <= index; i++)
		{
			iter.MoveNext();
		}

		return iter.Current.TrySetReadableContent(value);
	}

	/// <summary>
	/// No limit rule applies to this kind, so the result is always empty.
	/// </summary>
	public override ElementCheckResult CheckLimits()
	{
		return ElementCheckResult.Empty;
	}

	/// <summary>
	/// Returns the first blocking message, or null when the conversion can be computed. It checks
	/// for an empty conversion first, then the structure, then each numerator formula and finally
	/// each denominator formula, in list order.
	/// </summary>
	public override RawMessage CheckCanBeComputed(ICompuMethod owner)
	{
		if (this.IsEmpty())
		{
			return SoftwareSystemsMessages.ConversionEmptyMessage(owner, owner.Category.Value);
		}

		ElementCheckResult result = this.CheckStructure();
		RawMessage message = result.Message;
		if (message != null)
		{
			return message;
		}

		ICompuRationalCoeffs coeffs = this.GetCoeffs();

		foreach (IFormulaExpression item in coeffs.CompuNumerator.Value.V)
		{
			result = item.CheckCalculate();
			message = result.Message;
			if (message != null)
			{
				return message;
			}
		}

		foreach (IFormulaExpression item in coeffs.CompuDenominator.Value.V)
		{
			result = item.CheckCalculate();
			message = result.Message;
			if (message != null)
			{
				return message;
			}
		}

		return null;
	}

	public virtual ElementCheckResult TrySetCoeffs(double[] nominatorCoeffs, double[] denominatorCoeffs)
	{
		// Stops before any change when the descriptor refuses to create a value.
		ElementCheckResult result = this.descriptor.CheckSetNew();
		if (!result)
		{
			return result;
		}

		// The whole scale is wiped (labels, mask, limits, constant, inverse value and old
		// coefficients), so the new lists are not appended to old values.
		ClearScale(this.CreateOrGetScale());

		// Without init the lists stay empty, so only the given values are written; with init the
		// identity values would come first.
		this.CreateOrGetCoeffs(init: false);

		foreach (double coeff in nominatorCoeffs)
		{
			// Values go to the first scale of the descriptor in array order, so the array index
			// becomes the power of x.
			this.descriptor.Value.CompuScales.First().CompuRationalCoeffs.Value.CompuNumerator.Value.V.AddNew().TrySetValue(coeff);
		}

		foreach (double coeff in denominatorCoeffs)
		{
			this.descriptor.Value.CompuScales.First().CompuRationalCoeffs.Value.CompuDenominator.Value.V.AddNew().TrySetValue(coeff);
		}

		// An empty array fails this check with the coefficients message. Counts other than three
		// numerator values pass here, but Compute then returns NaN.
		return this.CheckStructure();
	}

	/// <summary>
	/// Resets each part of a scale through its setters, leaving an empty scale that callers refill.
	/// </summary>
	internal static void ClearScale(ICompuScale scale)
	{
		scale.ShortLabelBlueprintValue.TrySet(null);
		scale.SymbolNamePattern.Set(null);
		scale.ShortLabel.TrySet(null);
		scale.Symbol.TrySet(null);
		scale.Desc.TryClear();
		scale.Mask.TrySet(null);
		scale.LowerLimit.TryClear();
		scale.UpperLimit.TryClear();
		scale.CompuInverseValue.TryClear();
		scale.CompuConst.TryClear();
		scale.CompuRationalCoeffs.TryClear();
		scale.VariationPoint.TryClear();
	}

	protected internal ICompuScale CreateOrGetCoeffs(bool init = true)
	{
		// Creates only missing containers and keeps existing ones.
		ICompuScale compuScale = this.CreateOrGetScale();
		if (compuScale.CompuRationalCoeffs.Value == null)
		{
			compuScale.CompuRationalCoeffs.SetNew();
		}

		if (compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value == null)
		{
			compuScale.CompuRationalCoeffs.Value.CompuDenominator.SetNew();
		}

		if (compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value == null)
		{
			compuScale.CompuRationalCoeffs.Value.CompuNumerator.SetNew();
		}

		// Init appends the identity 0,1,0 over 1,0,0 after any values already there. A list that
		// already has three values then holds six, and Compute returns NaN.
		if (init)
		{
			compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.AddNew().TrySetValue(0);
			compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.AddNew().TrySetValue(1);
			compuScale.CompuRationalCoeffs.Value.CompuNumerator.Value.V.AddNew().TrySetValue(0);
			compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.AddNew().TrySetValue(1);
			compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.AddNew().TrySetValue(0);
			compuScale.CompuRationalCoeffs.Value.CompuDenominator.Value.V.AddNew().TrySetValue(0);
		}

		return compuScale;
	}
}
