namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Marks the elements that can be derived from a blueprint.
    /// </summary>
    public interface IAtpBlueprintable
    {
    }
}
