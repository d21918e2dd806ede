using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use a AutosarDataType.
    /// </summary>
    public interface IAutosarDataType : IARElement
    {
        /// <summary>Whether, and how far, a constant can be created for the type.</summary>
        CanCreateConstantKind CheckCanCreateConstant();

        /// <summary>Checks the category of the type against its structure.</summary>
        ElementCheckResult CheckCategoryAndStructure();
    }
}
