using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType
{
    /// <summary>
    /// An implementation data type of the adaptive platform, for C++ (CPP-IMPLEMENTATION-DATA-TYPE).
    /// </summary>
    public interface ICppImplementationDataType : IAbstractImplementationDataType
    {
    }
}
