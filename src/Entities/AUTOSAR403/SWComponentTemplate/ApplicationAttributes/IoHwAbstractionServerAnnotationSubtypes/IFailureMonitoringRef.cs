using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes.IoHwAbstractionServerAnnotationSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the FAILURE-MONITORING-REF of a IoHwAbstractionServerAnnotation may refer to.
    /// </summary>
    public interface IFailureMonitoringRef : IReferrable
    {
    }
}
