using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of IoHwAbstractionServerAnnotation.FailureMonitoringRef.
    /// </summary>
    public interface IFailureMonitoringRef : IPortPrototype
    {
    }
}
