namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the targetRteEventRef of a RteEventInEcuInstanceRef.
    /// </summary>
    public interface ITargetRteEventRef
    {
    }
}
