using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element with description, category, administrative data, introduction and annotations.
    /// </summary>
    public interface IDescribable : IARObject, IHasAdminData
    {
        /// <summary>
        /// Gets the description of the element (DESC).
        /// </summary>
        ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc { get; }

        /// <summary>
        /// Gets the category of the element (CATEGORY).
        /// </summary>
        IPrimitiveDescriptor<string> Category { get; }

        /// <summary>
        /// Gets the introduction of the element (INTRODUCTION).
        /// </summary>
        ICreateablePropertyDescriptor<IDocumentationBlock> Introduction { get; }

        /// <summary>
        /// Gets the annotations of the element (ANNOTATIONS).
        /// </summary>
        ICreateableListDescriptor<IAnnotation> Annotations { get; }
    }
}
