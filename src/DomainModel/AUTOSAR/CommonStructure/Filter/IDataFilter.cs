using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
    /// <summary>
    /// The interface of <see cref="DataFilter"/>.
    /// </summary>
    public interface IDataFilter : IARObject
    {
        /// <summary>
        /// Gets the kind of the filter (DATA-FILTER-TYPE).
        /// </summary>
        IPrimitiveDescriptor<string> DataFilterType { get; }

        /// <summary>
        /// Gets the bit mask that the masked filters apply (MASK).
        /// </summary>
        IPrimitiveDescriptor<ulong?> Mask { get; }

        /// <summary>
        /// Gets the upper limit of the range filters (MAX).
        /// </summary>
        IPrimitiveDescriptor<int?> Max { get; }

        /// <summary>
        /// Gets the lower limit of the range filters (MIN).
        /// </summary>
        IPrimitiveDescriptor<int?> Min { get; }

        /// <summary>
        /// Gets the offset of the one-every-n filter (OFFSET).
        /// </summary>
        IPrimitiveDescriptor<ulong?> Offset { get; }

        /// <summary>
        /// Gets the period of the one-every-n filter (PERIOD).
        /// </summary>
        IPrimitiveDescriptor<ulong?> Period { get; }

        /// <summary>
        /// Gets the value that the masked filters compare with (X).
        /// </summary>
        IPrimitiveDescriptor<int?> X { get; }
    }
}
