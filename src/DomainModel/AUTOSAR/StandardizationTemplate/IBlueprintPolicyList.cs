using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// The attribute is a list whose number of elements may change within the bounds of the policy.
    /// </summary>
    public interface IBlueprintPolicyList : IBlueprintPolicy
    {
        /// <summary>
        /// Gets the greatest number of elements (MAX-NUMBER-OF-ELEMENTS).
        /// </summary>
        IPrimitiveDescriptor<uint?> MaxNumberOfElements { get; }

        /// <summary>
        /// Gets the least number of elements (MIN-NUMBER-OF-ELEMENTS).
        /// </summary>
        IPrimitiveDescriptor<uint?> MinNumberOfElements { get; }
    }
}
