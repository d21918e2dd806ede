using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExclusiveArea"/>.
    /// </summary>
    public interface IExclusiveArea : IIdentifiable, ISplitCarrier
    {
    }
}
