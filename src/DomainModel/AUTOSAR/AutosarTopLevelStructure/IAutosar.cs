using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
    /// <summary>
    /// The root of an AUTOSAR model (AUTOSAR): the top-level packages of an ARXML document.
    /// </summary>
    public interface IAutosar : IARObject, IHasAdminData
    {
        /// <summary>
        /// Gets whether the root is a plain AUTOSAR model, on which all AUTOSAR elements may be created.
        /// </summary>
        bool IsAUTOSAR { get; }

        /// <summary>
        /// Gets the introduction of the model (INTRODUCTION).
        /// </summary>
        ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

        /// <summary>
        /// Gets the top-level packages (AR-PACKAGES).
        /// </summary>
        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
