using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.TransformationConfiguration
{
    /// <summary>
    /// The SOME/IP transformation props of a data prototype (SOMEIP-DATA-PROTOTYPE-TRANSFORMATION-PROPS); they may hold sw data def props.
    /// </summary>
    public interface ISomeipDataPrototypeTransformationProps : IARObject
    {
    }
}
