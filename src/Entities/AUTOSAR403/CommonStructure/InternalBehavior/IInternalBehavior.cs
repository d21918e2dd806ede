using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="InternalBehavior"/>.
    /// </summary>
    public interface IInternalBehavior : IIdentifiable
    {
    }
}
