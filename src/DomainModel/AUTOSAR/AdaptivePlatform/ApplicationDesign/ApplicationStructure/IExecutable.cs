using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure
{
    /// <summary>
    /// An executable of the adaptive platform (EXECUTABLE): the code that a process runs, rooted in a software component prototype.
    /// </summary>
    public interface IExecutable : IARElement
    {
        /// <summary>
        /// Gets the component type that the root software component prototype of the executable refers to
        /// (APPLICATION-TYPE-TREF), or null if there is none.
        /// </summary>
        ISwComponentType GetRootApplicationTypeTref();
    }
}
