using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class BlueprintPolicyStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="BlueprintPolicy.AttributeName"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AttributeName;
    }
}
