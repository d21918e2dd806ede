using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// The content of a formula: text parts and references to system constants, in document order.
    /// </summary>
    public interface IMixedStringContentDescriptor : IMixedContentDescriptor
    {
        /// <summary>
        /// Appends a reference to a system constant.
        /// </summary>
        /// <param name="kind"><see cref="MixedStringContentDescriptor.SyscRef"/> or <see cref="MixedStringContentDescriptor.SyscStringRef"/>.</param>
        /// <param name="path">The AUTOSAR path of the constant.</param>
        /// <param name="destination">The DEST of the reference.</param>
        void AddSystemConstantReference(string kind, string path, string destination);
    }
}
