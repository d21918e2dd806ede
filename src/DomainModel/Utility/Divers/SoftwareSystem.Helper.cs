/*
 * Wraps the variation-point formula properties of a model element so callers can read, set and
 * check them as typed values or as readable text. BooleanFormula, IntFormula, Int64Formula and
 * DoubleFormula derive from FormulaProxy, which builds ReadableContent and CheckValue on the
 * abstract Formula() that each subclass answers from its descriptor. Setting text or a value
 * creates the expression through the descriptor's TrySetNew when needed, while a null value clears
 * the property. ReferenceHelper turns reference access states into check results, and
 * LanguageHelper reads and writes a description kept as a multi-language paragraph.
 */
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.Utility.Divers
{
    /// <summary>
    /// Formula() is just the descriptor's current value, so the expression exists only after
    /// TrySetNew has created it.
    /// </summary>
    public class BooleanFormula : FormulaProxy, IBooleanFormula
    {
        private readonly ICreateablePropertyDescriptor<IBooleanValueVariationPoint> descriptor;

        public BooleanFormula(ICreateablePropertyDescriptor<IBooleanValueVariationPoint> descriptor)
        {
            this.descriptor = descriptor;
        }

        /// <summary>
        /// With no expression present, one is created first and a failing creation result is
        /// returned unchanged. Unlike DoubleFormula, empty text is passed on to the expression
        /// instead of clearing the property.
        /// </summary>
        public override ElementCheckResult TrySetReadableContent(string value)
        {
            IBooleanValueVariationPoint booleanExpression = this.descriptor.Value;
            if (this.descriptor.Value == null)
            {
                ElementCheckResult result = this.descriptor.TrySetNew(out booleanExpression, true);
                if (!result)
                {
                    return result;
                }
            }
            return booleanExpression.TrySetReadableContent(value);
        }

        protected override IFormulaExpression Formula()
        {
            return this.descriptor.Value;
        }

        /// <summary>
        /// The getter evaluates with null for both arguments and yields null when no expression
        /// exists. In the setter, null clears the descriptor and any other value is written into an
        /// existing or newly created expression.
        /// </summary>
        public bool? CalculatedValue
        {
            get
            {
                if (Formula() != null)
                {
                    return ((IBooleanValueVariationPoint)Formula()).CalculatedValue(null, null);
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.descriptor.Clear();
                    return;
                }
                IBooleanValueVariationPoint booleanExpr = this.descriptor.Value;
                // The && short-circuits, so TrySetNew runs only when no expression exists. If
                // creation fails, the setter returns without reporting it and the property keeps
                // its previous state.
                if (Formula() == null && !this.descriptor.TrySetNew(out booleanExpr, true))
                {
                    return;
                }
                booleanExpr.TrySetValue(value.Value);
            }
        }
    }


    public static class ReferenceHelper
    {
        /// <summary>
        /// Only TargetNotFound and ForeignWorkspaceReference produce a non-empty result.
        /// RemovalPending and any unlisted kind count as no error. The message is passed as a
        /// delegate that reads state.Message, and the second delegate returns null, so no exception
        /// is supplied.
        /// </summary>
        public static ElementCheckResult CheckReference(ObjectReferenceState state)
        {
            switch (state.AccessError)
            {
                case ORTargetAccessErrorKind.NoAccessError:
                case ORTargetAccessErrorKind.RemovalPending:
                    return ElementCheckResult.Empty;
                case ORTargetAccessErrorKind.TargetNotFound:
                case ORTargetAccessErrorKind.ForeignWorkspaceReference:
                    return new ElementCheckResult(() => state.Message, () => null);
                default:
                    return ElementCheckResult.Empty;
            }
        }
    }

    /// <summary>
    /// Exactly one of the three descriptors is set, by whichever constructor was used, and the
    /// other two stay null. Every member checks them in the order numerical, limit, float, so the
    /// float branch runs whenever the first two are null.
    /// </summary>
    public class DoubleFormula : FormulaProxy, IDoubleFormula
    {
        ICreateablePropertyDescriptor<INumericalValueVariationPoint> numericalDescriptor;
        ICreateablePropertyDescriptor<ILimitValueVariationPoint> limitDescriptor;
        ICreateablePropertyDescriptor<IFloatValueVariationPoint> floatDescriptor;


        public DoubleFormula(ICreateablePropertyDescriptor<INumericalValueVariationPoint> descriptor) => this.numericalDescriptor = descriptor;
        public DoubleFormula(ICreateablePropertyDescriptor<ILimitValueVariationPoint> descriptor) => this.limitDescriptor = descriptor;
        public DoubleFormula(ICreateablePropertyDescriptor<IFloatValueVariationPoint> descriptor) => this.floatDescriptor = descriptor;


        /// <summary>
        /// Null or empty text clears the property and reports success, so blank input removes the
        /// expression rather than being parsed.
        /// </summary>
        public override ElementCheckResult TrySetReadableContent(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                this.Clear();
                return ElementCheckResult.Empty;
            }

            ElementCheckResult result = CreateOrGet(out IFormulaExpression expr);
            if (!result)
                return result;

            return expr.TrySetReadableContent(value);
        }

        /// <summary>
        /// Always goes through TrySetNew on the active descriptor, whether or not a value is
        /// already present. It returns that check result and hands the expression back typed only
        /// as IFormulaExpression.
        /// </summary>
        private ElementCheckResult CreateOrGet(out IFormulaExpression expr)
        {
            if (numericalDescriptor != null)
            {
                ElementCheckResult result = numericalDescriptor.TrySetNew(out INumericalValueVariationPoint expr1, true);
                expr = expr1;
                return result;
            }
            else if (limitDescriptor != null)
            {
                ElementCheckResult result = limitDescriptor.TrySetNew(out ILimitValueVariationPoint expr2, true);
                expr = expr2;
                return result;
            }
            else
            {
                ElementCheckResult result = floatDescriptor.TrySetNew(out IFloatValueVariationPoint expr3, true);
                expr = expr3;
                return result;
            }
        }

        /// <summary>
        /// Clears only the descriptor that the constructor chose, following the same order as the
        /// other members.
        /// </summary>
        private void Clear()
        {
            if (numericalDescriptor != null)
                this.numericalDescriptor.Clear();
            else if (limitDescriptor != null)
                this.limitDescriptor.Clear();
            else
                this.floatDescriptor.Clear();
        }


        protected override IFormulaExpression Formula()
        {
            if (numericalDescriptor != null)
                return this.numericalDescriptor.Value;
            else if (limitDescriptor != null)
                return this.limitDescriptor.Value;
            else
                return this.floatDescriptor.Value;
        }

        /// <summary>
        /// The getter dispatches to the typed variation point so that its own CalculatedValue is
        /// used. It returns null when no expression exists.
        /// </summary>
        public double? CalculatedValue
        {
            get
            {
                if (Formula() == null)
                    return null;

                if (numericalDescriptor != null)
                    return this.numericalDescriptor.Value.CalculatedValue(null, null);
                else if (limitDescriptor != null)
                    return this.limitDescriptor.Value.CalculatedValue(null, null);
                else
                    return this.floatDescriptor.Value.CalculatedValue(null, null);
            }
            // A null assignment clears the property. Any other value goes through TrySetValue,
            // which first makes sure the expression exists.
            set
            {
                if (!value.HasValue)
                {
                    this.Clear();
                    return;
                }
                TrySetValue(value.Value);
            }
        }

        /// <summary>
        /// If creation fails, the value is dropped silently. Otherwise it is written through the
        /// descriptor's typed Value rather than expr, because expr is declared only as
        /// IFormulaExpression.
        /// </summary>
        private void TrySetValue(double value)
        {
            if (!CreateOrGet(out IFormulaExpression expr))
                return;

            if (numericalDescriptor != null)
                this.numericalDescriptor.Value.TrySetValue(value);
            else if (limitDescriptor != null)
                this.limitDescriptor.Value.TrySetValue(value);
            else
                this.floatDescriptor.Value.TrySetValue(value);
        }
    }

    /// <summary>
    /// Follows the same pattern as BooleanFormula, using an integer variation point and int values.
    /// </summary>
    public class IntFormula : FormulaProxy, IIntFormula
    {
        ICreateablePropertyDescriptor<IIntegerValueVariationPoint> descriptor;

        public IntFormula(ICreateablePropertyDescriptor<IIntegerValueVariationPoint> descriptor) => this.descriptor = descriptor;

        /// <summary>
        /// Both branches end by parsing the text. They differ only in whether TrySetNew must create
        /// the expression first, and a failed creation returns its result.
        /// </summary>
        public override ElementCheckResult TrySetReadableContent(string value)
        {
            IIntegerValueVariationPoint castedExpr = descriptor.Value;
            if (descriptor.Value == null)
            {
                ElementCheckResult result = descriptor.TrySetNew(out castedExpr, true);
                if (!result)
                    return result;

                return castedExpr.TrySetReadableContent(value);
            }
            else
                return castedExpr.TrySetReadableContent(value);
        }

        protected override IFormulaExpression Formula()
        {
            return descriptor.Value;
        }

        /// <summary>
        /// Formula() is cast back to the integer variation point, which is valid because it always
        /// returns this descriptor's value.
        /// </summary>
        public int? CalculatedValue
        {
            get
            {
                if (Formula() != null)
                {
                    return ((IIntegerValueVariationPoint)Formula()).CalculatedValue(null, null);
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.descriptor.Clear();
                    return;
                }
                IIntegerValueVariationPoint formula = descriptor.Value;
                if (Formula() == null && !this.descriptor.TrySetNew(out formula, true))
                    return;

                formula.TrySetValue(value.Value);
            }
        }
    }

    /// <summary>
    /// Follows the same pattern as IntFormula, using the unlimited-integer variation point and long
    /// values.
    /// </summary>
    public class Int64Formula : FormulaProxy, IInt64Formula
    {
        ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> descriptor;

        public Int64Formula(ICreateablePropertyDescriptor<IUnlimitedIntegerValueVariationPoint> descriptor) => this.descriptor = descriptor;


        /// <summary>
        /// Creates the expression only when the descriptor is empty. A failing creation result is
        /// returned before any parsing happens.
        /// </summary>
        public override ElementCheckResult TrySetReadableContent(string value)
        {
            IUnlimitedIntegerValueVariationPoint castedExpr = descriptor.Value;
            if (descriptor.Value == null)
            {
                ElementCheckResult result = descriptor.TrySetNew(out castedExpr, true);
                if (!result)
                    return result;

                return castedExpr.TrySetReadableContent(value);
            }
            else
                return castedExpr.TrySetReadableContent(value);
        }

        protected override IFormulaExpression Formula()
        {
            return descriptor.Value;
        }

        public long? CalculatedValue
        {
            get
            {
                if (Formula() != null)
                {
                    return ((IUnlimitedIntegerValueVariationPoint)Formula()).CalculatedValue(null, null);
                }
                return null;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.descriptor.Clear();
                    return;
                }
                IUnlimitedIntegerValueVariationPoint formula = descriptor.Value;
                if (Formula() == null && !this.descriptor.TrySetNew(out formula, true))
                    return;

                formula.TrySetValue(value.Value);
            }
        }
    }

    /// <summary>
    /// ReadableContent and CheckValue depend only on Formula(). A subclass with no expression
    /// therefore reads as null text and fails the check with the empty-formula message.
    /// </summary>
    public abstract class FormulaProxy : IFormulaProxy
    {
        public string ReadableContent
        {
            get
            {
                var formula = this.Formula();
                if (formula == null)
                    return null;
                else
                    return formula.ReadableContent();
            }
        }

        /// <summary>
        /// An existing expression is checked with CheckCalculate(null). A missing one yields
        /// EmptyFormulaMessage together with a factory for EmptyFormulaException.
        /// </summary>
        public ElementCheckResult CheckValue()
        {
            var formula = this.Formula();
            if (formula != null)
                return formula.CheckCalculate(null);
            else
                return new ElementCheckResult(SoftwareSystemsMessages.EmptyFormulaMessage, () => new EmptyFormulaException());
        }

        public abstract ElementCheckResult TrySetReadableContent(string value);

        protected abstract IFormulaExpression Formula();
    }

    public static class LanguageHelper
    {
        /// <summary>
        /// Joins the mixed content of the chosen language entry into one string. Returns null when
        /// there is no paragraph or it has no entries.
        /// </summary>
        public static string Description(ICreateablePropertyDescriptor<AUTOSAR.Documentation.TextModel.IMultiLanguageOverviewParagraph> descriptor)
        {
            var defLang = DefaultLanguage(descriptor);
            if (defLang != null)
                return defLang.MixedContent.ConcateToString();
            return null;
        }

        /// <summary>
        /// A single entry is returned whatever its language. With several entries, the first whose
        /// L is LEnum._DASH wins and the first entry is the fallback. For example, entries in the
        /// order X, _DASH give the second, while X, Y gives X.
        /// </summary>
        static AUTOSAR.Documentation.TextModel.ILOverviewParagraph DefaultLanguage(ICreateablePropertyDescriptor<AUTOSAR.Documentation.TextModel.IMultiLanguageOverviewParagraph> descriptor)
        {
            if (descriptor.Value == null || descriptor.Value.L2.Count == 0)
                return null;

            if (descriptor.Value.L2.Count > 1)
            {
                var defaultLan = descriptor.Value.L2.FirstOrDefault(item => item.L.Value == AUTOSAR.Documentation.TextModel.LEnum._DASH);
                if (defaultLan != null)
                    return defaultLan;
            }

            return descriptor.Value.L2.First();

        }

        /// <summary>
        /// CheckSetNew runs first, so a failing check is returned before anything changes. When no
        /// entry is found, SetNew sets a new paragraph and one entry is added to it.
        /// </summary>
        public static ElementCheckResult TrySetDescription(ICreateablePropertyDescriptor<AUTOSAR.Documentation.TextModel.IMultiLanguageOverviewParagraph> descriptor, string value)
        {
            var result = descriptor.CheckSetNew();
            if (!result)
                return result;

            var defLang = DefaultLanguage(descriptor);
            if (defLang == null)
            {
                var multiLanguage = descriptor.SetNew(true);
                defLang = multiLanguage.L2.AddNew(true);
            }
            // Clearing before adding makes the call replace the entry's text instead of appending
            // to it, so repeated calls leave only the last value.
            defLang.MixedContent.Clear();
            defLang.MixedContent.AddStringContent(value);
            return ElementCheckResult.Empty;
        }
    }
}
