using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="ResourceConsumption"/>.
    /// </summary>
    public interface IResourceConsumption : IIdentifiable, ISplitCarrier
    {
    }
}
