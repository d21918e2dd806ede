using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The messages of the entity framework's own checks (domain "EntityFoundation"); the texts
    /// are in the product's message catalog, selected by the ids.
    /// </summary>
    internal static class FoundationMessages
    {
        private const string Domain = "EntityFoundation";
        private const int Location = 101;
        private const int MessageType = 800;

        /// <summary>The element was deleted and may not be changed. Parameter: the element.</summary>
        internal static RawMessage ElementDeleted(object element)
        {
            RawMessage message = Create(1, Severity.Serious);
            message.AddParameter(LinkType.Entity, element, element?.ToString());
            return message;
        }

        /// <summary>A string is longer than allowed. Parameters: the string, the limit.</summary>
        internal static RawMessage StringTooLong(string value, int limit)
        {
            return Create(2, Severity.Serious, value, limit);
        }

        /// <summary>A string does not match its pattern. Parameters: the string, the pattern.</summary>
        internal static RawMessage StringDoesNotMatchPattern(string value, string pattern)
        {
            return Create(3, Severity.Serious, value, pattern);
        }

        /// <summary>A name is empty or not allowed. Parameters: the name, the limit.</summary>
        internal static RawMessage NameNotAllowed(string value, int limit)
        {
            return Create(4, Severity.Serious, value, limit);
        }

        /// <summary>A list holds its maximum number of items. Parameters: the property, the maximum.</summary>
        internal static RawMessage TooManyItems(string property, int maximum)
        {
            return Create(5, Severity.Serious, property, maximum);
        }

        /// <summary>An element is not in the list. Parameters: the property, the element.</summary>
        internal static RawMessage NotInList(string property, object element)
        {
            return Create(7, Severity.Serious, property, element);
        }

        /// <summary>A reference's target cannot be found. Parameters: the path, the destination type.</summary>
        internal static RawMessage ReferenceTargetNotFound(string path, string destination)
        {
            return Create(8, Severity.Warning, path, destination);
        }

        /// <summary>A value has the wrong type for the property. Parameters: the property, the value.</summary>
        internal static RawMessage WrongValueType(string property, object value)
        {
            return Create(9, Severity.Serious, property, value);
        }

        /// <summary>A computed property cannot be changed. Parameter: the property.</summary>
        internal static RawMessage ReadOnlyProperty(string property)
        {
            return Create(10, Severity.Serious, property);
        }

        private static RawMessage Create(int id, Severity severity, params object[] parameters)
        {
            RawMessage message = RawMessage.CreateMessage(Domain, Location, MessageType, id, severity, DialogFormat.Box);
            foreach (object parameter in parameters)
            {
                message.AddParameter(LinkType.None, parameter, parameter?.ToString());
            }

            return message;
        }
    }
}
