using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
    /// <summary>
    /// The interface of <see cref="ConstantSpecificationMappingSet"/>.
    /// </summary>
    public interface IConstantSpecificationMappingSet : IARElement
    {
    }
}
