using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element that carries a long name in several languages.
    /// </summary>
    public interface IMultilanguageReferrable : IReferrable
    {
        /// <summary>
        /// Gets the long name of the element (LONG-NAME).
        /// </summary>
        ICreateablePropertyDescriptor<IMultilanguageLongName> LongName { get; }
    }
}
