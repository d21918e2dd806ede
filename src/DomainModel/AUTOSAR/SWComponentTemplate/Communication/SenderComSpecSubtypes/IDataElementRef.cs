using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.SenderComSpecSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of SenderComSpec.DataElementRef.
    /// </summary>
    public interface IDataElementRef : IAutosarDataPrototype
    {
    }
}
