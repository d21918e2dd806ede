namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwAxisIndividual"/>.
    /// </summary>
    public interface ISwAxisIndividual : ISwCalprmAxisTypeProps
    {
    }
}
