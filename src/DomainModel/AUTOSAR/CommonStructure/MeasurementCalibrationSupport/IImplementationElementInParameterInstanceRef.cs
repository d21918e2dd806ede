using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// The interface of <see cref="ImplementationElementInParameterInstanceRef"/>.
    /// </summary>
    public interface IImplementationElementInParameterInstanceRef : IARObject
    {
    }
}
