namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute is a single value that may be modified in derived elements.
    /// </summary>
    public interface IBlueprintPolicySingle : IBlueprintPolicy
    {
    }
}
