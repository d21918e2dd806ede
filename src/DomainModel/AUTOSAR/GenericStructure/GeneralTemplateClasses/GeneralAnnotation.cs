/*
 * Holds the LABEL, ANNOTATION-ORIGIN and ANNOTATION-TEXT of an annotation and moves them between
 * the model and ARXML. Label and text are nested objects that are made on demand by factory
 * lambdas, which pass this annotation as owner; the origin is a plain string. Each value is
 * reached through a property that lazily creates and initializes its descriptor with a static
 * descriptor cached in GeneralAnnotationStatic. ReadFromXml reads into nested objects that already
 * exist and, only when clearNonSplits is true, clears values whose element is missing. WriteToXml
 * writes every non-null value after the base class's content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Base of the annotations: LABEL, ANNOTATION-ORIGIN and ANNOTATION-TEXT.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class GeneralAnnotation : ARObject, IGeneralAnnotation
    {
        /// <summary>
        /// The label and text use creatable descriptors: callers see only the interface type, while
        /// the factory builds the concrete MultilanguageLongName or DocumentationBlock.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName> labelDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> annotationOriginDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> annotationTextDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        protected GeneralAnnotation(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected GeneralAnnotation(GeneralAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the label of the annotation (LABEL).
        /// </summary>
        public ICreateablePropertyDescriptor<IMultilanguageLongName> Label
        {
            get
            {
                // The descriptor is created on first access and then reused, so the label value
                // survives repeated gets.
                labelDescriptor = labelDescriptor ?? new CreateablePropertyDescriptor<IMultilanguageLongName, MultilanguageLongName>();
                if (!labelDescriptor.IsInitialized)
                {
                    // The lambda captures this, so a label made later through SetNew is owned by
                    // this annotation.
                    labelDescriptor.Initialize(this, LabelStatic, () => new MultilanguageLongName(this));
                }
                return labelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Label"/>.
        /// </summary>
        public static IPropertyDescriptorStatic LabelStatic =>
            GeneralAnnotationStatic.Label ?? (GeneralAnnotationStatic.Label = new PropertyDescriptorStatic("Label"));

        /// <summary>
        /// Gets the origin of the annotation (ANNOTATION-ORIGIN).
        /// </summary>
        public IPrimitiveDescriptor<string> AnnotationOrigin
        {
            get
            {
                annotationOriginDescriptor = annotationOriginDescriptor ?? new PrimitiveDescriptor<string>();
                if (!annotationOriginDescriptor.IsInitialized)
                {
                    // The origin is a plain string descriptor with no factory, since it holds no
                    // nested object.
                    annotationOriginDescriptor.Initialize(this, AnnotationOriginStatic);
                }
                return annotationOriginDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="AnnotationOrigin"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic AnnotationOriginStatic =>
            GeneralAnnotationStatic.AnnotationOrigin ?? (GeneralAnnotationStatic.AnnotationOrigin = new PrimitiveDescriptorStatic("AnnotationOrigin"));

        /// <summary>
        /// Gets the text of the annotation (ANNOTATION-TEXT).
        /// </summary>
        public ICreateablePropertyDescriptor<IDocumentationBlock> AnnotationText
        {
            get
            {
                annotationTextDescriptor = annotationTextDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!annotationTextDescriptor.IsInitialized)
                {
                    // As with the label, the factory makes each new DocumentationBlock with this
                    // annotation as its owner.
                    annotationTextDescriptor.Initialize(this, AnnotationTextStatic, () => new DocumentationBlock(this));
                }
                return annotationTextDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="AnnotationText"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AnnotationTextStatic =>
            GeneralAnnotationStatic.AnnotationText ?? (GeneralAnnotationStatic.AnnotationText = new PropertyDescriptorStatic("AnnotationText"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads first and shares the atElement counter that the nested reads
            // below continue to use.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            // One variable holds each child in turn, so every test both finds the element and
            // keeps it for the branch.
            XElement child;
            // An existing label is reused and read into; only when there is none does
            // SetNew(false) build one through the factory.
            if ((child = node.Element(ns + "LABEL")) != null)
            {
                (Label.Value ?? Label.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && Label.Value != null)
            {
                // A missing LABEL removes the label only when clearNonSplits is true; with false,
                // an existing label is kept unchanged.
                Label.Clear();
            }
            if ((child = node.Element(ns + "ANNOTATION-ORIGIN")) != null)
            {
                // Unlike EngineeringObject, the text is not trimmed here, and an empty element
                // stores "" rather than null.
                AnnotationOrigin.Set(child.Value);
            }
            else if (clearNonSplits && AnnotationOrigin.Value != null)
            {
                // Clearing sets null, which WriteToXml then treats as absent and skips.
                AnnotationOrigin.Set(null);
            }
            if ((child = node.Element(ns + "ANNOTATION-TEXT")) != null)
            {
                (AnnotationText.Value ?? AnnotationText.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && AnnotationText.Value != null)
            {
                // Same rule as the label: the text is removed only when clearNonSplits asks for
                // it.
                AnnotationText.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // Base content goes first; the caller must already have opened this element's tag.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A nested label is wrapped in LABEL, and its content is written with writeNonSplits
            // and no split key list.
            if (Label.Value != null)
            {
                writer.WriteStartElement("LABEL");
                Label.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            // Only null is skipped, so an origin of "" writes an empty element that reads back as
            // "", which keeps the round trip.
            if (AnnotationOrigin.Value != null)
            {
                writer.WriteElementString("ANNOTATION-ORIGIN", AnnotationOrigin.Value);
            }
            if (AnnotationText.Value != null)
            {
                writer.WriteStartElement("ANNOTATION-TEXT");
                // The text block writes its own children inside the ANNOTATION-TEXT wrapper, which
                // is then closed.
                AnnotationText.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
}
