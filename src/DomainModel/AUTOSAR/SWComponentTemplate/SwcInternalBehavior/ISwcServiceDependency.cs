using AUTOSAR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using DomainModel = torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interface of <see cref="SwcServiceDependency"/>.
    /// </summary>
    public interface ISwcServiceDependency : IIdentifiable
    {
    }
}
