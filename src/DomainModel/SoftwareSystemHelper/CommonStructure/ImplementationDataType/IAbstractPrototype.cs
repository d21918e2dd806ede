using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType
{
    /// <summary>
    /// A prototype: an identifiable that stands for an instance of a type (a data prototype or a component prototype).
    /// </summary>
    public interface IAbstractPrototype : IIdentifiable
    {
    }
}
