using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.Core.Enumerations;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// The messages of the descriptors: their ids and parameters (the texts are in the product's
    /// message catalog). They share the domain of the element framework's messages and take ids
    /// from 100 on.
    /// </summary>
    internal static class DescriptorMessages
    {
        private const string Domain = "DomainModel.EntityFoundation";
        private const int Location = 101;
        private const int MessageType = 700;

        /// <summary>The target of a reference is not found under its path.</summary>
        /// <param name="path">The AUTOSAR path of the reference.</param>
        /// <param name="destination">The DEST of the reference, or null.</param>
        internal static RawMessage ReferenceTargetNotFound(string path, string? destination)
        {
            var message = RawMessage.CreateMessage(Domain, Location, MessageType, 100, Severity.Warning, DialogFormat.OK);
            message.AddParameter(LinkType.None, null, path);
            message.AddParameter(LinkType.None, null, destination);
            return message;
        }
    }
}
