using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="DiagEventDebounceAlgorithm"/>.
    /// </summary>
    public interface IDiagEventDebounceAlgorithm : IIdentifiable
    {
    }
}
