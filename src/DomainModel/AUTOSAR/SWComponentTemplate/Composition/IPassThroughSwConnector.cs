using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface of <see cref="PassThroughSwConnector"/>.
    /// </summary>
    public interface IPassThroughSwConnector : ISwConnector, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
