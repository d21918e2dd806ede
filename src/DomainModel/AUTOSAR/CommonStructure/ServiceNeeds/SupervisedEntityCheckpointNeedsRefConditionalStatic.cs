using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SupervisedEntityCheckpointNeedsRefConditionalStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityCheckpointNeedsRefConditional.SupervisedEntityCheckpointNeedsRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SupervisedEntityCheckpointNeedsRef;
    }
}
