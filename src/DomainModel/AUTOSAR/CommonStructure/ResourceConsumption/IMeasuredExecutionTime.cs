using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using System.Dynamic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="MeasuredExecutionTime"/>.
    /// </summary>
    public interface IMeasuredExecutionTime : IExecutionTime
    {
    }
}
