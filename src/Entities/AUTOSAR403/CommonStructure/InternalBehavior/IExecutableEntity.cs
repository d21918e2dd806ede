using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior
{
    /// <summary>
    /// The interface of <see cref="ExecutableEntity"/>.
    /// </summary>
    public interface IExecutableEntity : IIdentifiable
    {
    }
}
