using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="CompositeNetworkRepresentation"/>.
    /// </summary>
    public interface ICompositeNetworkRepresentation : IARObject
    {
    }
}
