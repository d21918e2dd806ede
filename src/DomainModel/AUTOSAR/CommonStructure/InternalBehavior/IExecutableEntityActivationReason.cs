using System.Runtime.CompilerServices;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExecutableEntityActivationReason"/>.
    /// </summary>
    public interface IExecutableEntityActivationReason : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementationProps
    {
    }
}
