using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
    /// <summary>
    /// A long name in several languages.
    /// </summary>
    public interface IMultilanguageLongName : IARObject
    {
        /// <summary>
        /// Gets the texts, one a language (L-4).
        /// </summary>
        ICreateableListDescriptor<ILLongName> L4 { get; }
    }
}
