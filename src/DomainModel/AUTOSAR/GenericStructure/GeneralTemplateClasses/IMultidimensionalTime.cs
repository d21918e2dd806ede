using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A time value given as ASAM CSE code and factor.
    /// </summary>
    public interface IMultidimensionalTime : IARObject
    {
        /// <summary>
        /// Gets the CSE code of the time unit (CSE-CODE).
        /// </summary>
        IPrimitiveDescriptor<uint?> CseCode { get; }

        /// <summary>
        /// Gets the factor of the time unit (CSE-CODE-FACTOR).
        /// </summary>
        IPrimitiveDescriptor<int?> CseCodeFactor { get; }
    }
}
