using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure
{
    /// <summary>
    /// The root software component prototype of an executable (ROOT-SW-COMPONENT-PROTOTYPE): it refers to the
    /// component type that the executable runs.
    /// </summary>
    public interface IRootSwComponentPrototype : IIdentifiable
    {
    }
}
