using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="ExecutionTime"/>.
    /// </summary>
    public interface IExecutionTime : IIdentifiable
    {
    }
}
