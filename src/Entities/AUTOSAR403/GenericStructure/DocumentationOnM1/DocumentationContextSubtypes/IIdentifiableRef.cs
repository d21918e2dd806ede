using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements a documentation context may refer to.
    /// </summary>
    public interface IIdentifiableRef : IIdentifiable
    {
    }
}
