using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate
{
    /// <summary>
    /// How an attribute of a blueprint may be changed in the elements derived from it.
    /// </summary>
    public interface IBlueprintPolicy : IARObject
    {
    }
}
