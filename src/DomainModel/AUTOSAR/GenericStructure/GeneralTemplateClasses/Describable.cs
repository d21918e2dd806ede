using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using AdminDataElement = torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.AdminData;
using AnnotationElement = torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.Annotation;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base class of the elements without identity that carry DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class Describable : ARObject, IDescribable
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph> descDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> categoryDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAdminData, AdminDataElement> adminDataDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> introductionDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IAnnotation, AnnotationElement> annotationsDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected Describable(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected Describable(Describable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the description of the element (DESC).
        /// </summary>
        public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
        {
            get
            {
                descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>();
                if (!descDescriptor.IsInitialized)
                {
                    descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this));
                }
                return descDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Desc"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DescStatic =>
            DescribableStatic.Desc ?? (DescribableStatic.Desc = new PropertyDescriptorStatic("Desc"));

        /// <summary>
        /// Gets the category of the element (CATEGORY).
        /// </summary>
        public IPrimitiveDescriptor<string> Category
        {
            get
            {
                categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
                if (!categoryDescriptor.IsInitialized)
                {
                    categoryDescriptor.Initialize(this, CategoryStatic, true, false, null);
                }
                return categoryDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CategoryStatic =>
            DescribableStatic.Category ?? (DescribableStatic.Category = new PrimitiveDescriptorStatic("Category"));

        /// <summary>
        /// Gets the administrative data of the element (ADMIN-DATA).
        /// </summary>
        public ICreateablePropertyDescriptor<IAdminData> AdminData
        {
            get
            {
                adminDataDescriptor = adminDataDescriptor ?? new CreateablePropertyDescriptor<IAdminData, AdminDataElement>();
                if (!adminDataDescriptor.IsInitialized)
                {
                    adminDataDescriptor.Initialize(this, AdminDataStatic, () => new AdminDataElement(this));
                }
                return adminDataDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="AdminData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AdminDataStatic =>
            DescribableStatic.AdminData ?? (DescribableStatic.AdminData = new PropertyDescriptorStatic("AdminData"));

        /// <summary>
        /// Gets the introduction of the element (INTRODUCTION).
        /// </summary>
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                introductionDescriptor = introductionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!introductionDescriptor.IsInitialized)
                {
                    introductionDescriptor.Initialize(this, IntroductionStatic, () => new DocumentationBlock(this));
                }
                return introductionDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Introduction"/>.
        /// </summary>
        public static IPropertyDescriptorStatic IntroductionStatic =>
            DescribableStatic.Introduction ?? (DescribableStatic.Introduction = new PropertyDescriptorStatic("Introduction"));

        /// <summary>
        /// Gets the annotations of the element (ANNOTATIONS).
        /// </summary>
        public ICreateableListDescriptor<IAnnotation> Annotations
        {
            get
            {
                annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<IAnnotation, AnnotationElement>();
                if (!annotationsDescriptor.IsInitialized)
                {
                    annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new AnnotationElement(this), true, 0, byte.MaxValue, true);
                }
                return annotationsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Annotations"/>.
        /// </summary>
        public static IListDescriptorStatic AnnotationsStatic =>
            DescribableStatic.Annotations ?? (DescribableStatic.Annotations = new ListDescriptorStatic("Annotations"));

        /// <summary>
        /// Reads DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS after the content of the base class.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            DescribableContent.ReadFromXml(this, node, ref atElement, protocol, clearNonSplits);
        }

        /// <summary>
        /// Writes DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS after the content of the base class.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            DescribableContent.WriteToXml(this, writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || DescribableContent.HasNonSplits(node, splitKeyList);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || DescribableContent.HasNonSplits(this, splitKeyList);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            DescribableContent.DeleteNonSplitProperties(this, splitKeyList);
        }
    }
}
