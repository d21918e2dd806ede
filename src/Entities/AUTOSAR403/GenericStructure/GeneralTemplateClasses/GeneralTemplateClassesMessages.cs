using System;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The messages of the generic structure's checks (short names, categories);
    /// the texts are in the product's message catalog, selected by the ids.
    /// </summary>
    internal static class GeneralTemplateClassesMessages
    {
        private const string Domain = "AUTOSAR403";
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>A short name does not match the identifier pattern. Parameters: the name, the pattern.</summary>
        internal static RawMessage ShortNameInvalid(string name, string pattern)
        {
            return Create(1, Severity.Serious, name, pattern);
        }

        /// <summary>A sibling of the element already has the short name. Parameters: the name, the owner.</summary>
        internal static RawMessage ShortNameNotUnique(string name, object owner)
        {
            RawMessage message = Create(2, Severity.Serious, name);
            message.AddParameter(LinkType.Entity, owner, owner?.ToString());
            return message;
        }

        /// <summary>A category is not one of the element's valid categories. Parameters: the category, the valid ones.</summary>
        internal static RawMessage CategoryInvalid(string category, string[] validCategories)
        {
            return Create(3, Severity.Serious, category, string.Join(", ", validCategories ?? new string[0]));
        }

        /// <summary>A failed check result with the message and an exception of its text.</summary>
        internal static ElementCheckResult Failure(Func<RawMessage> message)
        {
            return new ElementCheckResult(() => message(), () => new ArgumentException(message().ToString()));
        }

        private static RawMessage Create(int id, Severity severity, params object[] parameters)
        {
            RawMessage message = RawMessage.CreateMessage(Domain, Location, MessageType, id, severity, DialogFormat.OK);
            foreach (object parameter in parameters)
            {
                message.AddParameter(LinkType.None, parameter, parameter?.ToString());
            }

            return message;
        }
    }
}
