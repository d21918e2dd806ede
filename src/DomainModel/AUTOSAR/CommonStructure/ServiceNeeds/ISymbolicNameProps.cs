using System.Runtime.CompilerServices;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="SymbolicNameProps"/>.
    /// </summary>
    public interface ISymbolicNameProps : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementationProps
    {
    }
}
