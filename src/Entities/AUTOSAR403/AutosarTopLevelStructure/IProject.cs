using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure
{
    /// <summary>
    /// The persisted container of a model: the top of the containment tree, holding the AUTOSAR
    /// root and the records of the ARXML files.
    /// </summary>
    public interface IProject : IBaseElement
    {
        /// <summary>The AUTOSAR root of the model; null until one is set.</summary>
        ICreateablePropertyDescriptor<IAUTOSAR> RootAUTOSAR { get; }

        /// <summary>The ARXML files of the model and the elements that each holds.</summary>
        ICreateableListDescriptor<IARFile> ArFiles { get; }
    }
}
