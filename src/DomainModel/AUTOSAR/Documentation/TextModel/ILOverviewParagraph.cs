namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// The text of an overview paragraph (L-2) in one language.
    /// </summary>
    public interface ILOverviewParagraph : ILanguageSpecific
    {
    }
}
