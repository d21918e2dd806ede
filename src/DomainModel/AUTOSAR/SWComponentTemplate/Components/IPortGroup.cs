using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// The interface of <see cref="PortGroup"/>.
    /// </summary>
    public interface IPortGroup : IIdentifiable, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier
    {
    }
}
