using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
    /// <summary>
    /// The interface through which other elements use a SwComponentPrototype.
    /// </summary>
    public interface ISwComponentPrototype : IIdentifiable
    {
    }
}
