using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Fibex.FibexCore
{
    /// <summary>
    /// A system signal (SYSTEM-SIGNAL); it may hold sw data def props.
    /// </summary>
    public interface ISystemSignal : IIdentifiable
    {
    }
}
