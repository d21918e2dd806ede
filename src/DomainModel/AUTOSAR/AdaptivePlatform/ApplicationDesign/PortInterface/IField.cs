using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface
{
    /// <summary>
    /// A field of a service interface: a value with optional getter, setter and notifier (FIELD).
    /// Sender and receiver com specs of ports typed by the service interface may refer to it.
    /// </summary>
    public interface IField : IAutosarDataPrototype, SWComponentTemplate.Communication.SenderComSpecSubtypes.IDataElementRef, SWComponentTemplate.Communication.ReceiverComSpecSubtypes.IDataElementRef
    {
    }
}
