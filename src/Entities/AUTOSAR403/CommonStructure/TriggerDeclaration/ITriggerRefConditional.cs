using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration
{
    /// <summary>
    /// The interface of <see cref="TriggerRefConditional"/>.
    /// </summary>
    public interface ITriggerRefConditional : IARObject
    {
    }
}
