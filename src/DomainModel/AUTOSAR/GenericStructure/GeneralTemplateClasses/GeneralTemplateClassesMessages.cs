using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// The messages of the generic structure: each is its ids and parameters; the text is in the catalog.
    /// </summary>
    internal static class GeneralTemplateClassesMessages
    {
        private const string Domain = "DomainModel.GenericStructure";
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>The two elements are in different AUTOSAR roots.</summary>
        internal static RawMessage DifferentAutosarRoots(IBaseElement first, IBaseElement second)
        {
            var message = Create(1, Severity.Error);
            AddElement(message, first);
            AddElement(message, second);
            return message;
        }

        /// <summary>The category is not one of the valid categories of the element.</summary>
        internal static RawMessage InvalidCategory(IBaseElement element, string category)
        {
            var message = Create(2, Severity.Error);
            AddElement(message, element);
            message.AddParameter(LinkType.None, null, category);
            return message;
        }

        /// <summary>An ARXML element of a package is of a class that the model does not know.</summary>
        internal static RawMessage UnknownElement(IBaseElement package, string tag)
        {
            var message = Create(3, Severity.Warning);
            AddElement(message, package);
            message.AddParameter(LinkType.None, null, tag);
            return message;
        }

        /// <summary>Another element of the owner already holds the short name.</summary>
        internal static RawMessage ShortNameNotUnique(IBaseElement owner, string name)
        {
            var message = Create(4, Severity.Error);
            AddElement(message, owner);
            message.AddParameter(LinkType.None, null, name);
            return message;
        }

        private static void AddElement(RawMessage message, IBaseElement element)
        {
            message.AddParameter(LinkType.Entity, element, (element as IReferrable)?.AUTOSARPathName ?? element?.ElementType);
        }

        private static RawMessage Create(int messageId, Severity severity)
        {
            return RawMessage.CreateMessage(Domain, Location, MessageType, messageId, severity, DialogFormat.OK);
        }
    }
}
