using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel
{
    /// <summary>
    /// A long name in several languages (LONG-NAME, LABEL...).
    /// </summary>
    public interface IMultilanguageLongName : IARObject
    {
        /// <summary>The long name per language (L-4).</summary>
        ICreateableListDescriptor<ILLongName> L4 { get; }
    }
}
