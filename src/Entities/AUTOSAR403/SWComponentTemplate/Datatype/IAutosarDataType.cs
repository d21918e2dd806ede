using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an AutosarDataType.
    /// </summary>
    public interface IAutosarDataType : IARElement, AutosarDataPrototypeSubtypes.ITypeTref
    {
        /// <summary>Whether, and how far, a constant can be created for the type.</summary>
        CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>Checks the category of the type against its structure.</summary>
        ElementCheckResult CheckCategoryAndStructure();

        /// <summary>Checks that a constant value fits the structure of the type; the range check comes out separately.</summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeTest);

        /// <summary>Builds, in the given value, the structure that a constant of the type needs.</summary>
        void BuildConstantValueStructure(IValueSpecification iNumericalValueSpecification);

        /// <summary>The SW-DATA-DEF-PROPS content of the type; null if none.</summary>
        DataDictionary.ISwDataDefPropsConditional GetSwDataDefProps();
    }
}
