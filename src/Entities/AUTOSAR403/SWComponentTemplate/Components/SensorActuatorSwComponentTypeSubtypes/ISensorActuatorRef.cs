using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components.SensorActuatorSwComponentTypeSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements the SENSOR-ACTUATOR-REF of a SensorActuatorSwComponentType may refer to.
    /// </summary>
    public interface ISensorActuatorRef : IReferrable
    {
    }
}
