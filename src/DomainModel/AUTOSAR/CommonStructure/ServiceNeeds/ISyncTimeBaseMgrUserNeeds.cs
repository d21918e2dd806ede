using System.Runtime.CompilerServices;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="SyncTimeBaseMgrUserNeeds"/>.
    /// </summary>
    public interface ISyncTimeBaseMgrUserNeeds : IServiceNeeds
    {
    }
}
