using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

// ReSharper disable InconsistentNaming

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    ///   AUTOSAR model element 'ModeSwitchedAckEvent'.
    /// </summary>
    [ContextIDAttribute(101, 700, 310)]
    [DataContract(IsReference = true)]
    public class ModeSwitchedAckEvent : RTEEvent, IModeSwitchedAckEvent
    {
        #region Descriptors

        /// <summary>
        ///   Descriptor for property <see cref="EventSourceRef"/>.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
        private ARPropertyDescriptor<IModeSwitchPoint> eventSourceRefDescriptor;

        /// <inheritdoc />
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            return EventSourceRef.Value == ((IModeSwitchedAckEvent)event2).EventSourceRef.Value;
        }

        /// <inheritdoc />
        protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
        {
            hashCode.Add(EventSourceRef.Value);
        }

        /// <inheritdoc />
        public override string GetActivationInfo()
        {
            return EventSourceRef.Value != null
                ? EventSourceRef.Value.ShortName.Value + " (" + ((IRunnableEntity)EventSourceRef.Value.Owner).ShortName.Value + ")"
                : string.Empty;
        }

        #endregion

        #region Constructor and further initialization.

        /// <summary>
        ///   Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
        /// <param name="owner">
        ///   The owner of the new <see cref="IBaseElement"/> instance.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   The argument <paramref name="owner"/> is null.
        /// </exception>
        [GeneratedCode("AR", "")]
        public ModeSwitchedAckEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        ///   Gets the metamodel default name of the element "<see cref="ModeSwitchedAckEvent"/>".
        /// </summary>
        [GeneratedCode("AR", "")]
        private new static string DefaultName
        {
            get { return "ModeSwitchedAckEvent"; }
        }

        /// <summary>
        ///   Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
        /// <param name="name">
        ///   The name of the new instance.
        /// </param>
        /// <param name="owner">
        ///   The owner of the new <see cref="IBaseElement"/> instance.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   The argument <paramref name="owner"/> is null.
        /// </exception>
        [GeneratedCode("AR", "")]
        public ModeSwitchedAckEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        ///   Copy constructor. Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class by performing a copy of the given source instance.
        /// </summary>
        /// <param name="source">
        ///   The given source instance.
        /// </param>
        /// <param name="newOwner">
        ///   The owner of the new <see cref="IBaseElement"/> instance.
        /// </param>
        /// <param name="copyProtocol">
        ///   The copy protocol driving the cloning/copying process.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///   The argument <paramref name="source"/> is null.
        /// </exception>
        [GeneratedCode("AR", "")]
        protected ModeSwitchedAckEvent(ModeSwitchedAckEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region Properties
        
        /// <summary>
        ///   Gets the descriptor for reference property EventSourceRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeSwitchPoint> EventSourceRef
        {
            get
            {
                eventSourceRefDescriptor = eventSourceRefDescriptor ?? new ARPropertyDescriptor<IModeSwitchPoint>();

                if (!eventSourceRefDescriptor.IsInitialized)
                {
                    eventSourceRefDescriptor.Initialize(
                                                        this,
                                                        EventSourceRefStatic,
                                                        true,
                                                        false,
                                                        false,
                                                        false);
                }

                return eventSourceRefDescriptor;
            }
        }

        /// <summary>
        ///   Gets the descriptor (class) for reference property EventSourceRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EventSourceRefStatic
        {
            get { return ModeSwitchedAckEventStatic.EventSourceRef ?? (ModeSwitchedAckEventStatic.EventSourceRef = new PropertyDescriptorStatic("EventSourceRef")); }
        }

        #endregion
        #region ICloneableEntity - Implementation

        /// <inheritdoc />
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // if newParent is given, it should be compatible. Otherwise, this would be a programming error
            // So we use a Debug.Assert (not if, and don't throw)
            Debug.Assert(newOwner == null || newOwner is ISwcInternalBehavior);
            return new ModeSwitchedAckEvent(this, newOwner, copyProtocol);
        }

        #endregion
        #region IDeserializable - Implementation

        /// <summary>
        ///   Reads this object (and its sub-tree) from a given XML node.
        /// </summary>
        /// <param name="node">
        ///   The given XML node.
        /// </param>
        /// <param name="atElement">
        ///   For efficiency reasons, this contains the last element stream number encountered so far.
        ///   Sub-elements occurring in the XML stream in ascending order can be obtained efficiently from the HDO.
        /// </param>
        /// <param name="protocol">
        ///   The xml read protocol driving the xml reading.
        /// </param>
        /// <param name="clearNonSplits">
        ///   Specifies if non-splits should be cleared while reading from XML.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            if ((child = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF")) != null)
            {
                string objectPath, xmlName;
                uint? index;
                string position;
                EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out objectPath, out xmlName, out index, out position), objectPath, xmlName, index, position);
            }
            else if (clearNonSplits && EventSourceRef.Value != null)
            {
                EventSourceRef.Clear();
            }
        }

        #endregion
        #region IXmlSerializable - Implementation

        /// <summary>
        ///   Writes this object (and its sub-tree) to a XML writer.
        /// </summary>
        /// <param name="writer">
        ///   The XML writer where this element should be written to.
        /// </param>
        /// <param name="autosarProjectFile">
        ///   The AUTOSAR project file, that is going to be written in this <see cref="XmlWriter"/>. The AUTOSAR project file is used to collect split information.
        /// </param>
        /// <param name="writeNonSplits">
        ///   Specifies that all non-split information should be written.
        /// </param>
        /// <param name="splitKeyList">
        ///   The split key list is used to filter the XML elements that should be written if <paramref name="writeNonSplits"/> is set to false.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
            XmlWriter writer,
            IAutosarProjectFile autosarProjectFile,
            bool writeNonSplits,
            HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || MainSplitCarrierRef.Value == autosarProjectFile || IsSplitable == false;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(EventSourceRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EventSourceRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
                }
            }
        }

        #endregion

        #region IHasNonSplitInformation - Implementation

        /// <inheritdoc />
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc />
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(EventSourceRef))
            {
                EventSourceRef.Clear();
            }
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null;
        }

        /// <inheritdoc />
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.EventSourceRef) && EventSourceRef.Value != null;
        }

        #endregion

        #region ISplittable - Implementation

        /// <inheritdoc cref="ARObject.ParseSplitKey"/>
        public static string ParseSplitKey(ARObject owner, XElement node)
        { 
            var builder = string.Empty;

            var shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                builder = shortName;
            }
            var variationPoint = node.Element(node.Name.Namespace + "VARIATION-POINT");
            var shortLabel = variationPoint?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel))
            {            
                builder += "," + shortLabel;
            }

            return builder;
        }

        /// <inheritdoc />
        public override string SplitKey()
        {
            var result = string.Empty;

            String s;
            if (!string.IsNullOrEmpty(s = ShortName.Value))
            {
                result = s;
            }

            if (!string.IsNullOrEmpty(s = this.VariationPoint.Value?.ShortLabel.Value))
            {
                result += "," + s;
            }

            return result;
        }

        #endregion

        #region IIsSplittable - Implementation

        /// <inheritdoc />
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        #endregion

        #region IIsNotifiable - Implementation

        /// <inheritdoc />
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }

            return result;
        }
        #endregion
    }
}
