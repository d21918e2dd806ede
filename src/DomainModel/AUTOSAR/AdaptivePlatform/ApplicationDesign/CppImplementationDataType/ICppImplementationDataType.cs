using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType
{
    /// <summary>
    /// An implementation data type of the adaptive platform, for C++ (CPP-IMPLEMENTATION-DATA-TYPE).
    /// </summary>
    public interface ICppImplementationDataType : IAbstractImplementationDataType
    {
        /// <summary>
        /// Gets the C++ implementation data type that this one refers to (category TYPE_REFERENCE), or null if it
        /// refers to none or the reference cannot be resolved.
        /// </summary>
        ICppImplementationDataType ResolveReference();
    }
}
