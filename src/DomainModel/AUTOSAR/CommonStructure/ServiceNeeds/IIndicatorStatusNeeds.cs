using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="IndicatorStatusNeeds"/>.
    /// </summary>
    public interface IIndicatorStatusNeeds : IServiceNeeds
    {
    }
}
