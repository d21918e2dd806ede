/*
 * Wraps one compu scale as a text entry: a range given by lower and upper limits, a symbol, a
 * description and a short label stored as the scale's text constant. Setters check that the scale
 * is writeable before changing it, and every read and write goes straight through the wrapped
 * scale. Init places a new entry just after the existing ones.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using System;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper.CompuMethods
{
    /// <summary>
    /// Internal implementation of <see cref="ITextCompuScale"/>. 
    /// </summary>
	internal class TextCompuScale : ITextCompuScale
    {
		private readonly ICompuScale compuScale;

		internal TextCompuScale(ICompuScale data)
        {
			compuScale = data;
		}

		internal ICompuScale CompuScale
		{
			get { return compuScale; }
		}

		/// <summary>
		/// A failed writeability check is returned as is; otherwise the text is parsed into the
		/// upper limit through DoubleFormula.
		/// </summary>
		public ElementCheckResult TrySetUpperLimit(string value)
        {
			if (!compuScale.CheckIsWriteable())
            {
				return compuScale.CheckIsWriteable();
			}
			return new DoubleFormula(compuScale.UpperLimit).TrySetReadableContent(value);
		}

		public ILimit UpperLimit
        {
			get { return compuScale.UpperLimit.Value; }
		}

		public ElementCheckResult TrySetLowerLimit(string value)
        {
			if (!compuScale.CheckIsWriteable())
            {
				return compuScale.CheckIsWriteable();
			}
			return new DoubleFormula(compuScale.LowerLimit).TrySetReadableContent(value);
		}

		public ILimit LowerLimit
        {
			get { return compuScale.LowerLimit.Value; }
		}

		/// <summary>
		/// No writeability check is made here; the result of Symbol.TrySet is returned directly.
		/// </summary>
		public ElementCheckResult TrySetSymbol(string value)
        {
			return compuScale.Symbol.TrySet(value);
		}

		public string Symbol
        {
			get { return compuScale.Symbol.Value; }
		}

		/// <summary>
		/// The writeability check comes first, so a read-only scale never gets an empty constant
		/// created.
		/// </summary>
		public ElementCheckResult TrySetShortLabel(string value)
        {
			if (!compuScale.CheckIsWriteable())
            {
				return compuScale.CheckIsWriteable();
			}
			if (compuScale.CompuConst.Value == null)
            {
				compuScale.CompuConst.SetNew();
			}
			return compuScale.CompuConst.Value.Vt.TrySet(value);
		}

		public string ShortLabel
        {
			// Null when the scale has no constant, as in a scale whose label was never set.
			get { return compuScale.CompuConst.Value != null ? compuScale.CompuConst.Value.Vt.Value : null; }
		}

		public ElementCheckResult TrySetDesc(string value)
        {
			return LanguageHelper.TrySetDescription(compuScale.Desc, value);
		}

		public string Desc
        {
			get { return LanguageHelper.Description(compuScale.Desc); }
		}

		/// <summary>
		/// Both limits get the same value, one above the highest computable upper limit among
		/// existingScales. For example, upper limits 3 and 7.5 give 8.5. Limits with no computed
		/// value are skipped, and if none is found the value is 0.
		/// </summary>
		internal void Init(IEnumerable<ICompuScale> existingScales)
        {
			double curMax = Double.NegativeInfinity;

			foreach (ICompuScale scale in existingScales)
            {
				if (scale.UpperLimit.Value != null)
				{
                    double? val = scale.UpperLimit.Value.CalculatedValue();
                    if (val.HasValue && val > curMax)
                    {
                        curMax = val.Value;
                    }
				}
			}

            if (curMax == Double.NegativeInfinity)
            {
                curMax = 0;
            }
            else
            {
                curMax = curMax + 1;
            }

            // SetNew replaces any existing limit, so earlier limit content is discarded.
            compuScale.UpperLimit.SetNew().TrySetValue(curMax);
		    compuScale.LowerLimit.SetNew().TrySetValue(curMax);
		}
	}
}
