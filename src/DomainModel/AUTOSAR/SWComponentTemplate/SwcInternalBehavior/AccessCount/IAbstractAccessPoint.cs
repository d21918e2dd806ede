using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    /// <summary>
    /// The interface of <see cref="AbstractAccessPoint"/>.
    /// </summary>
    public interface IAbstractAccessPoint : IIdentifiable
    {
    }
}
