using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    /// <summary>
    /// The interface of <see cref="AccessCount"/>.
    /// </summary>
    public interface IAccessCount : IARObject, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
    }
}
