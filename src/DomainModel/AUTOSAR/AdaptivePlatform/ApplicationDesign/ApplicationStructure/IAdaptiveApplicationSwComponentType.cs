using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure
{
    /// <summary>
    /// An atomic software component type of the adaptive platform (ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE).
    /// </summary>
    public interface IAdaptiveApplicationSwComponentType : IAtomicSwComponentType
    {
        /// <summary>
        /// Creates in <paramref name="singleTargetPackage"/> an executable whose root software component prototype is
        /// typed by this component type.
        /// </summary>
        IExecutable CreateExecutable(IARPackage singleTargetPackage);
    }
}
