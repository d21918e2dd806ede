using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.BswModuleTemplate.BswInterfaces
{
    /// <summary>
    /// A function of a basic software module, such as an interpolation routine (BSW-MODULE-ENTRY).
    /// </summary>
    public interface IBswModuleEntry : IARElement
    {
        /// <summary>
        /// Gets the return type of the function (RETURN-TYPE), a service argument.
        /// </summary>
        ICreateablePropertyDescriptor<ISwServiceArg> ReturnType { get; }
    }
}
