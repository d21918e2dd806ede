namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    /// <summary>
    /// The interface of <see cref="SwValues"/>.
    /// </summary>
    public interface ISwValues : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
    {
    }
}
