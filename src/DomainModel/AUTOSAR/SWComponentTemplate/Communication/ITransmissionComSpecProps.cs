using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface of <see cref="TransmissionComSpecProps"/>.
    /// </summary>
    public interface ITransmissionComSpecProps : IARObject
    {
    }
}
