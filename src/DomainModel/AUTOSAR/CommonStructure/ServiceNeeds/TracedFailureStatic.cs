using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TracedFailureStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="TracedFailure.Id"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Id;

        /// <summary>
        /// Gets the static instance for <see cref="TracedFailure.VariationPoint"/>.
        /// </summary>
        public static IPropertyDescriptorStatic VariationPoint;
    }
}
