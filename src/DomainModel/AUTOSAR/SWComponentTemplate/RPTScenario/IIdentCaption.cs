namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// The ident of an access point for rapid prototyping, which captions the access point.
    /// </summary>
    public interface IIdentCaption
    {
    }
}
