using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeDeclarationGroupPrototype"/>.
    /// </summary>
    public interface IModeDeclarationGroupPrototype : IIdentifiable
    {
    }
}
