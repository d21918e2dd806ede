using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation
{
    /// <summary>
    /// The interface of <see cref="PerInstanceMemorySize"/>.
    /// </summary>
    public interface IPerInstanceMemorySize : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
    }
}
