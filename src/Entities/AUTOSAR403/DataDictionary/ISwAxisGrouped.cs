namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwAxisGrouped"/>.
    /// </summary>
    public interface ISwAxisGrouped : ISwCalprmAxisTypeProps
    {
    }
}
