using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.Transformer
{
    /// <summary>
    /// The transformation props of a data prototype (DATA-PROTOTYPE-TRANSFORMATION-PROPS); they may hold sw data def props.
    /// </summary>
    public interface IDataPrototypeTransformationProps : IARObject
    {
    }
}
