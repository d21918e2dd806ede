namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Marks an AUTOSAR root that holds the configuration of an ECU (then a composition shows its service connections).
    /// </summary>
    public interface IEcuConfiguration
    {
    }
}
