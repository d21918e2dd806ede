namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// The text of a long name (L-4) in one language.
    /// </summary>
    public interface ILLongName : ILanguageSpecific
    {
    }
}
