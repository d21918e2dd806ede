using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview
{
    /// <summary>
    /// The description of a basic software module (BSW-MODULE-DESCRIPTION): like a software component type, it may own
    /// an internal behavior, data prototypes, mode groups and triggers.
    /// </summary>
    public interface IBswModuleDescription : IARElement
    {
        /// <summary>
        /// Gets the implementation data type of a data prototype of the module: its type if that is an implementation
        /// data type, otherwise the one that the module's data type mappings assign to its application data type; null if none.
        /// </summary>
        IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable);
    }
}
