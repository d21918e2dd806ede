using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TriggerMappingStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="TriggerMapping.FirstTriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic FirstTriggerRef;

        /// <summary>
        /// Gets the static instance for <see cref="TriggerMapping.SecondTriggerRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SecondTriggerRef;
    }
}
