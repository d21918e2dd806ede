using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A limit of an interval that may vary: the value and whether it belongs to the interval.
    /// </summary>
    public interface ILimitValueVariationPoint : IAbstractNumericalVariationPoint
    {
        /// <summary>
        /// Gets whether the limit belongs to the interval (attribute INTERVAL-TYPE).
        /// </summary>
        IPrimitiveDescriptor<IntervalTypeEnum> IntervalType { get; }
    }
}
