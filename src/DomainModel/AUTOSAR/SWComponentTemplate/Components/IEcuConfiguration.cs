namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Marks an AUTOSAR root that holds the configuration of an ECU (then a composition shows its service connections).
    /// </summary>
    public interface IEcuConfiguration
    {
        /// <summary>
        /// Gets the composition that is the flat view of the ECU (its top-level composition type).
        /// </summary>
        torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType GetEcuFlatViewType();
    }
}
