namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    /// <summary>
    /// The interface of <see cref="SwValueCont"/>.
    /// </summary>
    public interface ISwValueCont : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
    {
    }
}
