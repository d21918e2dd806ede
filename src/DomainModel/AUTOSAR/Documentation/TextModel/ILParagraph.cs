namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// The text of a paragraph (L-1) in one language.
    /// </summary>
    public interface ILParagraph : ILanguageSpecific
    {
    }
}
