using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PassThroughSwConnector.RequiredOuterPortRef.
    /// </summary>
    public interface IRequiredOuterPortRef : IPortPrototype
    {
    }
}
