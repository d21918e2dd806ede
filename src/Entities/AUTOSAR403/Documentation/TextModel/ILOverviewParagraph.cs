namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// An overview paragraph in one language (L-2).
    /// </summary>
    public interface ILOverviewParagraph : ILanguageSpecific
    {
    }
}
