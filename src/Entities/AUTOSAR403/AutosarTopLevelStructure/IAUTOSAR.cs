using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AutosarTopLevelStructure
{
    /// <summary>
    /// The root of an ARXML document: its top-level packages.
    /// </summary>
    public interface IAUTOSAR : IARObject
    {
        /// <summary>The top-level packages (AR-PACKAGES).</summary>
        ICreateableListDescriptor<IARPackage> ArPackages { get; }
    }
}
