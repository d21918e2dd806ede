namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.ImplementationElementInParameterInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the targetRef of an ImplementationElementInParameterInstanceRef.
    /// </summary>
    public interface ITargetRef
    {
    }
}
