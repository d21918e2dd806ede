using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface of <see cref="AutosarDataType"/>.
    /// </summary>
    public interface IAutosarDataType : IARElement, torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IHasSwDataDefProps, torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType.IAutosarDataTypeCommonBase
    {
        /// <summary>
        /// Recursive function for creating the constant value structure
        /// </summary>
        void BuildConstantValueStructure(IValueSpecification iNumericalValueSpecification);

        /// <summary>
        /// Checks whether the category is inherited or overwritten by an invalid value
        /// </summary>
        ElementCheckResult CheckCategoryAndStructure();

        /// <summary>
        /// Indicates whether this instance is an autosar data type which can be used as a datatype for a classic data element
        /// </summary>
        bool IsClassicDataType { get; }

        /// <summary>
        /// See <see cref="AutosarDataType.IsCirculary"/>.
        /// </summary>
        bool IsCirculary(System.Collections.Generic.HashSet<IAutosarDataType> visited);
    }
}
