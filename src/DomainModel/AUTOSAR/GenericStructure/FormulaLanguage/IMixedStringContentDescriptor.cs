using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage
{
    /// <summary>
    /// The content of a formula: text parts and references to system constants, in document order.
    /// </summary>
    public interface IMixedStringContentDescriptor : IMixedContentDescriptor
    {
        /// <summary>
        /// Appends a text part.
        /// </summary>
        void AddStringContent(string text);

        /// <summary>
        /// Removes the text parts, keeping the references.
        /// </summary>
        void ClearStringContent();
    }
}
