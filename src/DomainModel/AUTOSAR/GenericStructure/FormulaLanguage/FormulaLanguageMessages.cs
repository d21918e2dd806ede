using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// The messages of the formula language: each is its ids and parameters; the text is in the catalog.
    /// </summary>
    internal static class FormulaLanguageMessages
    {
        private const string Domain = "DomainModel.FormulaLanguage";
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>The text of the formula is no valid formula.</summary>
        internal static RawMessage InvalidFormula(IBaseElement element, string formula, string rest)
        {
            var message = Create(1, Severity.Error, element);
            message.AddParameter(LinkType.None, null, formula);
            message.AddParameter(LinkType.None, null, rest);
            return message;
        }

        /// <summary>The formula refers to a system constant that has no value.</summary>
        internal static RawMessage UnboundSystemConstant(IBaseElement element, string path)
        {
            var message = Create(2, Severity.Error, element);
            message.AddParameter(LinkType.None, null, path);
            return message;
        }

        /// <summary>The formula divides by zero.</summary>
        internal static RawMessage DivisionByZero(IBaseElement element, string formula)
        {
            var message = Create(3, Severity.Error, element);
            message.AddParameter(LinkType.None, null, formula);
            return message;
        }

        /// <summary>The value of the formula is out of the range of the value's type.</summary>
        internal static RawMessage ValueOutOfRange(IBaseElement element, string formula, string type)
        {
            var message = Create(4, Severity.Error, element);
            message.AddParameter(LinkType.None, null, formula);
            message.AddParameter(LinkType.None, null, type);
            return message;
        }

        private static RawMessage Create(int messageId, Severity severity, IBaseElement element)
        {
            var message = RawMessage.CreateMessage(Domain, Location, MessageType, messageId, severity, DialogFormat.OK);
            var owner = element?.Owner ?? element;
            message.AddParameter(LinkType.Entity, owner, (owner as IReferrable)?.AUTOSARPathName ?? owner?.ElementType);
            return message;
        }
    }
}
