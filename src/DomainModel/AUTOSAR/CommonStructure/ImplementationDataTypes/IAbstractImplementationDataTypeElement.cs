using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
    /// <summary>
    /// The interface of <see cref="AbstractImplementationDataTypeElement"/>.
    /// </summary>
    public interface IAbstractImplementationDataTypeElement : IIdentifiable
    {
    }
}
