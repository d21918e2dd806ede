namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// An access point that may have an ident for rapid prototyping.
    /// </summary>
    public interface IHasIdentCaption
    {
        /// <summary>
        /// Gets the ident of the access point, or null if it has none.
        /// </summary>
        IIdentCaption GetIdentCaption();
    }
}
