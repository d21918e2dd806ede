using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The interface of <see cref="Trigger"/>.
    /// </summary>
    public interface ITrigger : IIdentifiable
    {
    }
}
