namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A long name in one language (L-4).
    /// </summary>
    public interface ILLongName : ILanguageSpecific
    {
    }
}
