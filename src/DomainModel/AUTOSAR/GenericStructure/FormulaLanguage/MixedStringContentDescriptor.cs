using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// The content of a formula: text parts (written as they are, see <see cref="MixedContentDescriptor.AddStringContent"/>)
    /// and references to system constants (SYSC-REF, SYSC-STRING-REF), in document order.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MixedStringContentDescriptor : MixedContentDescriptor, IMixedStringContentDescriptor
    {
        /// <summary>
        /// The name of the entries that are text parts.
        /// </summary>
        public const string TextContent = "MixedContent";

        /// <summary>
        /// The name of the entries that refer to the value of a system constant (SYSC-REF).
        /// </summary>
        public const string SyscRef = "SyscRef";

        /// <summary>
        /// The name of the entries that refer to the string value of a system constant (SYSC-STRING-REF).
        /// </summary>
        public const string SyscStringRef = "SyscStringRef";

        /// <inheritdoc/>
        public void AddSystemConstantReference(string kind, string path, string destination)
        {
            AddEntry(kind, new ObjectReferenceState(null, path, destination, null));
        }
    }
}
