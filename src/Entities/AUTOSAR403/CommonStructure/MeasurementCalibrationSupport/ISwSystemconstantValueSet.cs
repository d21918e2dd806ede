using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// A set of system constant values (SW-SYSTEMCONSTANT-VALUE-SET): the target of the
    /// MEASURABLE-SYSTEM-CONSTANT-VALUES-REFS of <see cref="McSupportData"/>.
    /// </summary>
    public interface ISwSystemconstantValueSet : IARElement
    {
    }
}
