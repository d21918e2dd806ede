using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.DelegationSwConnectorSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of DelegationSwConnector.OuterPortRef.
    /// </summary>
    public interface IOuterPortRef : IPortPrototype
    {
    }
}
