namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="ImplementationElementInParameterInstanceRef"/>.
    /// </summary>
    public interface IImplementationElementInParameterInstanceRef : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
    {
    }
}
