using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors
{
    /// <summary>
    /// The list of the blueprint policies of an element (BLUEPRINT-POLICYS), which creates each kind of policy.
    /// </summary>
    public interface IBlueprintPolicysDescriptor : IListDescriptor<IBlueprintPolicy>
    {
        /// <summary>
        /// Adds a new <see cref="IBlueprintPolicyList"/>; throws if it cannot be added.
        /// </summary>
        IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false);

        /// <summary>
        /// Adds a new <see cref="IBlueprintPolicyNotModifiable"/>; throws if it cannot be added.
        /// </summary>
        IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false);

        /// <summary>
        /// Adds a new <see cref="IBlueprintPolicySingle"/>; throws if it cannot be added.
        /// </summary>
        IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false);
    }
}
