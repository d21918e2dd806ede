namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute may not be modified in derived elements.
    /// </summary>
    public interface IBlueprintPolicyNotModifiable : IBlueprintPolicy
    {
    }
}
