using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptionSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of PortAPIOption.PortRef.
    /// </summary>
    public interface IPortRef : IPortPrototype
    {
    }
}
