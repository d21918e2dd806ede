using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate
{
    /// <summary>
    /// The root software composition of a system (ROOT-SW-COMPOSITION-PROTOTYPE): the context root of instance references into an ECU.
    /// </summary>
    public interface IRootSwCompositionPrototype : IIdentifiable
    {
    }
}
