using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation
{
    /// <summary>
    /// A general annotation of an identifiable element (ANNOTATION).
    /// </summary>
    public interface IAnnotation : IGeneralAnnotation
    {
    }
}
