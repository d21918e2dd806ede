namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="McFunctionDataRefSet"/>.
    /// </summary>
    public interface IMcFunctionDataRefSet : IMcFunctionDataRefSetContent
    {
    }
}
