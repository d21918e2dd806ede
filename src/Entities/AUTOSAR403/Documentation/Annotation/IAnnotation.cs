using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation
{
    /// <summary>
    /// A plain annotation (ANNOTATION) of an element.
    /// </summary>
    public interface IAnnotation : IARObject
    {
    }
}
