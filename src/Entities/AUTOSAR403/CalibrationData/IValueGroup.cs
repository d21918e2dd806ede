using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
    /// <summary>
    /// The interface of <see cref="ValueGroup"/>.
    /// </summary>
    public interface IValueGroup : IARObject
    {
    }
}
