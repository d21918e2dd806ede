using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.VariantBinding;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// Base class of the values given as formula. The content of the formula (text parts and references to system
    /// constants) is held by the derived class (<see cref="GetMixedContent"/>); its readable text writes a system
    /// constant as <c>sysc(/Path/Of/Constant)</c>.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class FormulaExpression : ARObject, IFormulaExpression
    {
        private const string SystemConstantFunction = "sysc(";

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected FormulaExpression(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected FormulaExpression(FormulaExpression source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the formula as text.
        /// </summary>
        public string ReadableContent()
        {
            var builder = new StringBuilder();
            foreach (var part in GetMixedContent().MixedContentElements)
            {
                switch (part.Content)
                {
                    case ObjectReferenceState reference:
                        builder.Append(SystemConstantFunction).Append(reference.OriginalAUTOSARPath).Append(')');
                        break;
                    case XElement element:
                        builder.Append(element.Value);
                        break;
                    case null:
                        break;
                    default:
                        builder.Append(part.Content);
                        break;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Sets the formula from its text, if it is a valid formula; an empty text empties the formula.
        /// </summary>
        public ElementCheckResult TrySetReadableContent(string value)
        {
            var result = CheckIsWriteable();
            if (!result)
            {
                return result;
            }
            if (!string.IsNullOrWhiteSpace(value) && FormulaEvaluator.Evaluate(value, null, out _, out var rest) == FormulaOutcome.SyntaxError)
            {
                var formula = value;
                return new ElementCheckResult(
                    () => FormulaLanguageMessages.InvalidFormula(this, formula, rest),
                    () => new FormatException(FormulaLanguageMessages.InvalidFormula(this, formula, rest).ToString()));
            }
            StringToContent(value);
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether the formula can be calculated with the given values of the system constants.
        /// </summary>
        public ElementCheckResult CheckCalculate(BindingData bindingData = null)
        {
            var report = new List<RawMessage>();
            if (CheckCalculate(report, bindingData))
            {
                return ElementCheckResult.Empty;
            }
            var message = report.FirstOrDefault() ?? FormulaLanguageMessages.InvalidFormula(this, ReadableContent(), string.Empty);
            return new ElementCheckResult(() => message);
        }

        /// <summary>
        /// Checks whether the formula can be calculated with the given values of the system constants, adding a message
        /// for each problem to <paramref name="errorReport"/> (if given).
        /// </summary>
        public virtual bool CheckCalculate(IList<RawMessage> errorReport, BindingData bindingData = null)
        {
            return Calculate(errorReport, bindingData).HasValue;
        }

        /// <summary>
        /// Calculates the formula with the given values of the system constants.
        /// </summary>
        /// <returns>The value, or null if the formula is empty or cannot be calculated (see <paramref name="errorReport"/>).</returns>
        protected double? Calculate(IList<RawMessage> errorReport, BindingData bindingData)
        {
            var formula = ReadableContent();
            if (string.IsNullOrWhiteSpace(formula))
            {
                return null;
            }
            switch (FormulaEvaluator.Evaluate(formula, bindingData, out var value, out var error))
            {
                case FormulaOutcome.Calculated:
                    return value;
                case FormulaOutcome.UnboundSystemConstant:
                    errorReport?.Add(FormulaLanguageMessages.UnboundSystemConstant(this, error));
                    return null;
                case FormulaOutcome.DivisionByZero:
                    errorReport?.Add(FormulaLanguageMessages.DivisionByZero(this, formula));
                    return null;
                default:
                    errorReport?.Add(FormulaLanguageMessages.InvalidFormula(this, formula, error));
                    return null;
            }
        }

        /// <summary>
        /// Calculates the formula as a whole number in the given range.
        /// </summary>
        /// <returns>The value, or null if it cannot be calculated or is no whole number in the range.</returns>
        protected long? CalculateWholeNumber(IList<RawMessage> errorReport, BindingData bindingData, double minimum, double maximum, string typeName)
        {
            var value = Calculate(errorReport, bindingData);
            if (!value.HasValue)
            {
                return null;
            }
            if (value.Value < minimum || value.Value > maximum || Math.Floor(value.Value) != value.Value)
            {
                errorReport?.Add(FormulaLanguageMessages.ValueOutOfRange(this, ReadableContent(), typeName));
                return null;
            }
            return (long)value.Value;
        }

        /// <summary>
        /// Replaces the content with the given text of a formula.
        /// </summary>
        protected abstract void StringToContent(string value);

        /// <summary>
        /// Gets the content of the formula.
        /// </summary>
        protected abstract IMixedStringContentDescriptor GetMixedContent();

        /// <summary>
        /// Replaces the content of a <see cref="MixedStringContentDescriptor"/> with the given text of a formula: the
        /// system constants (<c>sysc(/Path)</c>) become references, the rest text parts.
        /// </summary>
        protected static void ParseIntoContent(MixedStringContentDescriptor content, string value)
        {
            content.Clear();
            var text = value ?? string.Empty;
            var position = 0;
            while (position < text.Length)
            {
                var start = text.IndexOf(SystemConstantFunction, position, StringComparison.Ordinal);
                var end = start < 0 ? -1 : text.IndexOf(')', start);
                if (end < 0)
                {
                    content.AddStringContent(text.Substring(position));
                    return;
                }
                content.AddStringContent(text.Substring(position, start - position));
                var path = text.Substring(start + SystemConstantFunction.Length, end - start - SystemConstantFunction.Length).Trim();
                content.AddSystemConstantReference(MixedStringContentDescriptor.SyscRef, path, "SW-SYSTEMCONST");
                position = end + 1;
            }
        }
    }
}
