using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// The messages of the element framework: their ids and parameters (the texts are in the
    /// product's message catalog).
    /// </summary>
    internal static class FoundationMessages
    {
        private const string Domain = "DomainModel.EntityFoundation";
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>The element may not be changed (catalog message SoftwareSystems 1078).</summary>
        internal static RawMessage ElementNotWriteable()
        {
            return RawMessage.CreateMessage("SoftwareSystems", Location, MessageType, 1078, Severity.Error, DialogFormat.Message);
        }

        /// <summary>The element would become an owner of itself.</summary>
        internal static RawMessage OwnerCycle(IBaseElement element, IBaseElement newOwner)
        {
            var message = Create(1, Severity.Error);
            AddElement(message, element);
            AddElement(message, newOwner);
            return message;
        }

        /// <summary>The project file does not hold the element.</summary>
        internal static RawMessage NotInProjectFile(IBaseElement element, IAutosarProjectFile file)
        {
            var message = Create(2, Severity.Error);
            AddElement(message, element);
            message.AddParameter(LinkType.Entity, file, file.File.Value);
            return message;
        }

        /// <summary>A list would hold more entries than its multiplicity allows.</summary>
        internal static RawMessage MultiplicityExceeded(IBaseElement owner, string propertyName, int maxCount)
        {
            var message = Create(3, Severity.Error);
            AddElement(message, owner);
            message.AddParameter(LinkType.None, null, propertyName);
            message.AddParameter(LinkType.None, null, maxCount.ToString());
            return message;
        }

        /// <summary>A string is longer than allowed.</summary>
        internal static RawMessage StringTooLong(string value, int limit)
        {
            var message = Create(4, Severity.Error);
            message.AddParameter(LinkType.None, null, value);
            message.AddParameter(LinkType.None, null, limit.ToString());
            return message;
        }

        /// <summary>A string does not match the pattern it has to match.</summary>
        internal static RawMessage StringDoesNotMatchPattern(string value, string pattern)
        {
            var message = Create(5, Severity.Error);
            message.AddParameter(LinkType.None, null, value);
            message.AddParameter(LinkType.None, null, pattern);
            return message;
        }

        /// <summary>A name is not allowed: not a C identifier or too long.</summary>
        internal static RawMessage NameNotAllowed(string value, int limit)
        {
            var message = Create(6, Severity.Error);
            message.AddParameter(LinkType.None, null, value);
            message.AddParameter(LinkType.None, null, limit.ToString());
            return message;
        }

        /// <summary>A split cannot move: the element is not in the source file or not splitable.</summary>
        internal static RawMessage SplitNotMovable(IBaseElement element, IAutosarProjectFile? source, IAutosarProjectFile target)
        {
            var message = Create(7, Severity.Error);
            AddElement(message, element);
            message.AddParameter(LinkType.Entity, source, source?.File.Value);
            message.AddParameter(LinkType.Entity, target, target.File.Value);
            return message;
        }

        /// <summary>A single property was read with different split keys from several files.</summary>
        internal static RawMessage SinglePropertyMultiplicity(IBaseElement owner, string propertyName, string? firstKey, string? secondKey)
        {
            var message = Create(8, Severity.Warning);
            AddElement(message, owner);
            message.AddParameter(LinkType.None, null, propertyName);
            message.AddParameter(LinkType.None, null, firstKey);
            message.AddParameter(LinkType.None, null, secondKey);
            return message;
        }

        /// <summary>The target of a reference cannot be reached.</summary>
        internal static RawMessage ReferenceTargetNotFound(string path, string destination, ORTargetAccessErrorKind accessError)
        {
            var message = Create(9, Severity.Warning);
            message.AddParameter(LinkType.None, null, path);
            message.AddParameter(LinkType.None, null, destination);
            message.AddParameter(LinkType.None, null, accessError.ToString());
            return message;
        }

        private static void AddElement(RawMessage message, IBaseElement element)
        {
            ElementNameHelper.GetMessageInfos(element, out var name, out _);
            message.AddParameter(LinkType.Entity, element, name);
        }

        private static RawMessage Create(int messageId, Severity severity)
        {
            return RawMessage.CreateMessage(Domain, Location, MessageType, messageId, severity, DialogFormat.OK);
        }
    }
}
