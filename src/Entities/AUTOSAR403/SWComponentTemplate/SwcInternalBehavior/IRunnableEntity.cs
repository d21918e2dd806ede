using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface through which other elements use a RunnableEntity.
    /// </summary>
    public interface IRunnableEntity : IExecutableEntity
    {
    }
}
