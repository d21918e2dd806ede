using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.RPortInCompositionInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of RPortInCompositionInstanceRef.TargetRPortRef.
    /// </summary>
    public interface ITargetRPortRef : IPortPrototype
    {
    }
}
