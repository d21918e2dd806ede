using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute is a list whose number of elements may change within the bounds of the policy.
    /// </summary>
    public interface IBlueprintPolicyList : IBlueprintPolicy
    {
    }
}
