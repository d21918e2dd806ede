using System.Windows.Controls;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// The interface of <see cref="ErrorTracerNeeds"/>.
    /// </summary>
    public interface IErrorTracerNeeds : IServiceNeeds
    {
    }
}
