using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation
{
    /// <summary>
    /// The interface of <see cref="SwComponentDocumentation"/>.
    /// </summary>
    public interface ISwComponentDocumentation : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
