using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A referrable element with a LONG-NAME in several languages.
    /// </summary>
    public interface IMultilanguageReferrable : IReferrable
    {
        /// <summary>The LONG-NAME; null if none is set.</summary>
        ICreateablePropertyDescriptor<IMultilanguageLongName> LongName { get; }
    }
}
