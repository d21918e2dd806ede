using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="AbstractImplementationDataType"/>.
    /// </summary>
    public interface IAbstractImplementationDataType : torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataType
    {
    }
}
