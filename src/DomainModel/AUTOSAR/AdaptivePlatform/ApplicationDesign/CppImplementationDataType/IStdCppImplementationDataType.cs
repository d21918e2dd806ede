using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CppImplementationDataType
{
    /// <summary>
    /// A C++ implementation data type of the adaptive platform that follows the C++ standard library (STD-CPP-IMPLEMENTATION-DATA-TYPE).
    /// </summary>
    public interface IStdCppImplementationDataType : IAbstractImplementationDataType
    {
        /// <summary>
        /// Gets the data type that this one stands for: itself, or the type that a TYPE_REFERENCE refers to (followed to its end);
        /// null if the reference cannot be resolved.
        /// </summary>
        IAbstractImplementationDataType ResolveReference();

        /// <summary>
        /// Fills <paramref name="value"/> with one element value for each element that the ARRAY type holds.
        /// </summary>
        ElementCheckResult BuildArrayConstantValue(IArrayValueSpecification value);

        /// <summary>
        /// Fills <paramref name="value"/> with one field value for each sub-element of the STRUCTURE type.
        /// </summary>
        ElementCheckResult BuildRecordConstantValue(IRecordValueSpecification value);
    }
}
