using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ExclusiveAreaRefConditionalStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ExclusiveAreaRefConditional.ExclusiveAreaRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ExclusiveAreaRef;
    }
}
