using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="ImplementationElementInParameterInstanceRef"/>.
    /// </summary>
    public interface IImplementationElementInParameterInstanceRef : IARObject
    {
    }
}
