using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    /// <summary>
    /// A data transformation (DATA-TRANSFORMATION): a chain of transformers that a mapping refers to.
    /// </summary>
    public interface IDataTransformation : IIdentifiable
    {
    }
}
