using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
    /// <summary>
    /// The interface through which other elements use a TransmissionAcknowledgementRequest.
    /// </summary>
    public interface ITransmissionAcknowledgementRequest : IARObject
    {
    }
}
