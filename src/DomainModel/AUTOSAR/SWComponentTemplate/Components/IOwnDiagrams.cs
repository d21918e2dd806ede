namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Marks the elements that own graphical diagrams of themselves (the software component types).
    /// </summary>
    public interface IOwnDiagrams
    {
    }
}
