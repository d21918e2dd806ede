using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="Code"/>.
    /// </summary>
    public interface ICode : IIdentifiable
    {
    }
}
