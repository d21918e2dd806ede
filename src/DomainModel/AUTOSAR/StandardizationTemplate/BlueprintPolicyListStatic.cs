using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class BlueprintPolicyListStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="BlueprintPolicyList.MaxNumberOfElements"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxNumberOfElements;

        /// <summary>
        /// Gets the static instance for <see cref="BlueprintPolicyList.MinNumberOfElements"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinNumberOfElements;
    }
}
