using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Base class of the elements with identity: UUID, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS,
    /// read and written after the short and long name.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class Identifiable : MultilanguageReferrable, IIdentifiable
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
        /// Initializes a new instance with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        protected Identifiable(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected Identifiable(Identifiable source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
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
            IdentifiableStatic.Desc ?? (IdentifiableStatic.Desc = new PropertyDescriptorStatic("Desc"));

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
            IdentifiableStatic.Category ?? (IdentifiableStatic.Category = new PrimitiveDescriptorStatic("Category"));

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
            IdentifiableStatic.AdminData ?? (IdentifiableStatic.AdminData = new PropertyDescriptorStatic("AdminData"));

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
            IdentifiableStatic.Introduction ?? (IdentifiableStatic.Introduction = new PropertyDescriptorStatic("Introduction"));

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
            IdentifiableStatic.Annotations ?? (IdentifiableStatic.Annotations = new ListDescriptorStatic("Annotations"));

        /// <summary>
        /// Gets the categories the element may have, or null if any category is allowed.
        /// </summary>
        public virtual string[] GetValidCategories()
        {
            return null;
        }

        /// <summary>
        /// Gets the category that decides about the element's content (e.g. the expected multiplicities): its own.
        /// </summary>
        public virtual string GetCategory()
        {
            return Category.Value;
        }

        /// <summary>
        /// Checks that the category of the element is one of its valid categories.
        /// </summary>
        public ElementCheckResult CheckCategory()
        {
            return CheckCategory(Category.Value);
        }

        /// <summary>
        /// Returns whether the category of the element is one of its valid categories.
        /// </summary>
        public bool IsCategoryValid()
        {
            return CheckCategory();
        }

        /// <summary>
        /// Sets the category, if it is one of the valid categories of the element.
        /// </summary>
        public virtual ElementCheckResult TrySetCategory(string value)
        {
            var result = CheckCategory(value);
            return result ? Category.TrySet(value) : result;
        }

        private ElementCheckResult CheckCategory(string value)
        {
            var validCategories = GetValidCategories();
            if (validCategories != null && !validCategories.Contains(value))
            {
                return new ElementCheckResult(
                    () => GeneralTemplateClassesMessages.InvalidCategory(this, value),
                    () => new ArgumentException(GeneralTemplateClassesMessages.InvalidCategory(this, value).ToString(), nameof(value)));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Reads the UUID attribute and DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS after the names.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute uuid;
            if ((uuid = node.Attribute("UUID")) != null)
            {
                Uuid.Set(uuid.Value);
            }
            else if (clearNonSplits && Uuid.Value != null)
            {
                Uuid.Set(null);
            }
            DescribableContent.ReadFromXml(this, node, ref atElement, protocol, clearNonSplits);
        }

        /// <summary>
        /// Writes DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS after the names.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            DescribableContent.WriteToXml(this, writer, autosarProjectFile, writeNonSplits, splitKeyList);
        }

        /// <summary>
        /// Writes the UUID attribute after the attributes of the base class.
        /// </summary>
        protected override void WriteAttributesToXml(XmlWriter writer)
        {
            base.WriteAttributesToXml(writer);
            if (!string.IsNullOrEmpty(Uuid.Value))
            {
                writer.WriteAttributeString("UUID", Uuid.Value);
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("UUID") && node.Attribute("UUID") != null)
                || DescribableContent.HasNonSplits(node, splitKeyList);
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(Uuid) && Uuid.Value != null)
                || DescribableContent.HasNonSplits(this, splitKeyList);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            DescribableContent.DeleteNonSplitProperties(this, splitKeyList);
        }
    }
}
