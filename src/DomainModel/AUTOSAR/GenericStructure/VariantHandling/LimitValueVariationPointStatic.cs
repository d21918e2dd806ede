using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class LimitValueVariationPointStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="LimitValueVariationPoint.IntervalType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic IntervalType;
    }
}
