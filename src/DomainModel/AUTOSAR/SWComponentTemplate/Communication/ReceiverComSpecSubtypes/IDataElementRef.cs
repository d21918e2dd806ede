using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ReceiverComSpecSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ReceiverComSpec.DataElementRef.
    /// </summary>
    public interface IDataElementRef : IAutosarDataPrototype
    {
    }
}
