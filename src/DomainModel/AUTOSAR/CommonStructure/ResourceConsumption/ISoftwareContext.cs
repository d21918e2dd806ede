using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="SoftwareContext"/>.
    /// </summary>
    public interface ISoftwareContext : IARObject
    {
    }
}
