/*
 * Holds a post-build condition made of a reference to a criterion and an integer value variation
 * point, each kept in a descriptor that the getters create and bind to this instance on first
 * access. ReadFromXml fills both from the MATCHING-CRITERION-REF and VALUE child elements and
 * clears each one that is absent, so reading into an existing instance replaces its earlier state.
 * WriteToXml writes them back in the same order after the base content.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A condition on a post-build variant criterion (MATCHING-CRITERION-REF, VALUE).
    /// </summary>
    [DataContract(IsReference = true)]
    public class PostBuildVariantCondition : ARObject, IPostBuildVariantCondition
    {
        /// <summary>
        /// Stays null until MatchingCriterionRef is first read; with EmitDefaultValue false a null
        /// field is left out of the data contract.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ARPropertyDescriptor<IPostBuildVariantCriterion> matchingCriterionRefDescriptor;

        /// <summary>
        /// The second type argument is the concrete class of the VALUE element that this descriptor
        /// can create.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> valueDescriptor;

        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public PostBuildVariantCondition(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected PostBuildVariantCondition(PostBuildVariantCondition source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the criterion (MATCHING-CRITERION-REF).
        /// </summary>
        public IARPropertyDescriptor<IPostBuildVariantCriterion> MatchingCriterionRef
        {
            get
            {
                // The field can be null for a new instance and for one whose data contract had no
                // entry for it.
                matchingCriterionRefDescriptor = matchingCriterionRefDescriptor ?? new ARPropertyDescriptor<IPostBuildVariantCriterion>();
                // Checking IsInitialized means Initialize runs at most once for each descriptor
                // object.
                if (!matchingCriterionRefDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this owner and to the shared static descriptor.
                    matchingCriterionRefDescriptor.Initialize(this, MatchingCriterionRefStatic);
                }
                return matchingCriterionRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="MatchingCriterionRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic MatchingCriterionRefStatic =>
            PostBuildVariantConditionStatic.MatchingCriterionRef ?? (PostBuildVariantConditionStatic.MatchingCriterionRef = new PropertyDescriptorStatic("MatchingCriterionRef"));

        /// <summary>
        /// Gets the value the criterion must have (VALUE).
        /// </summary>
        public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value
        {
            get
            {
                // Same lazy creation as for MatchingCriterionRef.
                valueDescriptor = valueDescriptor ?? new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>();
                if (!valueDescriptor.IsInitialized)
                {
                    // The factory creates a value owned by this condition; ReadFromXml relies on
                    // it through SetNew when no value exists yet.
                    valueDescriptor.Initialize(this, ValueStatic, () => new IntegerValueVariationPoint(this));
                }
                return valueDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Value"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ValueStatic =>
            PostBuildVariantConditionStatic.Value ?? (PostBuildVariantConditionStatic.Value = new PropertyDescriptorStatic("Value"));

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            // The assignment inside the condition lets one variable serve both child lookups.
            if ((child = node.Element(ns + "MATCHING-CRITERION-REF")) != null)
            {
                protocol.HandleAutosarReference(child, MatchingCriterionRef);
            }
            else
            {
                // Without this, a reference from an earlier read would survive when the element is
                // missing.
                MatchingCriterionRef.Clear();
            }
            // An existing value object is reused and read again; otherwise a new one is created
            // before reading.
            if ((child = node.Element(ns + "VALUE")) != null)
            {
                (Value.Value ?? Value.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            else if (Value.Value != null)
            {
                // Clears only when a value exists.
                Value.Clear();
            }
        }

        /// <inheritdoc/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // A reference whose export path is null or empty is not written.
            if (!string.IsNullOrEmpty(MatchingCriterionRef.AUTOSARReference.ExportInformation.Path))
            {
                writer.WriteObjectReference(MatchingCriterionRef.AUTOSARReference, "MATCHING-CRITERION-REF");
            }
            if (Value.Value != null)
            {
                writer.WriteStartElement("VALUE");
                // The value writes its own content inside VALUE; null is passed as its split key
                // list.
                Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
    }
}
