using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// The interface of <see cref="SectionNamePrefix"/>.
    /// </summary>
    public interface ISectionNamePrefix : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.IImplementationProps, ISplitCarrier
    {
    }
}
