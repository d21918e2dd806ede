using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// The interface of <see cref="ExternalTriggeringPointIdent"/>.
    /// </summary>
    public interface IExternalTriggeringPointIdent : IAbstractAccessPoint, IIdentCaption
    {
    }
}
