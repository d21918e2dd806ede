using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An annotation: a label, the origin of the annotation and its text.
    /// </summary>
    public interface IGeneralAnnotation : IARObject
    {
        /// <summary>
        /// Gets the label of the annotation (LABEL).
        /// </summary>
        ICreateablePropertyDescriptor<IMultilanguageLongName> Label { get; }

        /// <summary>
        /// Gets the origin of the annotation (ANNOTATION-ORIGIN).
        /// </summary>
        IPrimitiveDescriptor<string> AnnotationOrigin { get; }

        /// <summary>
        /// Gets the text of the annotation (ANNOTATION-TEXT).
        /// </summary>
        ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText { get; }
    }
}
