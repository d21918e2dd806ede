namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    /// <summary>
    /// AUTOSAR model element: AsynchronousServerCallReturnsEvent.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 297)]
    public class AsynchronousServerCallReturnsEvent : RTEEvent, IAsynchronousServerCallReturnsEvent
    {
        /// <summary>
        /// Reference to the AsynchronousServerCallResultPoint triggering this RTEEvent.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<IAsynchronousServerCallResultPoint> eventSourceRefDescriptor;

        /// <summary>
        /// Specifies if this <see cref="RTEEvent"/> of specialized type is considered as compatible to the given <paramref name="event"/>.
        /// </summary>
        /// <param name="event">The event.</param>
        /// <returns>
        /// True if the given event is compatible, otherwise false.
        /// </returns>
        protected override bool IsCompatibleTypeSpecific(IRTEEvent @event)
        {
            return this.EventSourceRef.Value == ((IAsynchronousServerCallReturnsEvent)@event).EventSourceRef.Value;
        }

        /// <summary>
        /// Retrieves hash code value of this instance's type specific information needed for the compatibility.
        /// </summary>
        /// <param name="hashCode">The hash used to concatenate all calculated hash code values.</param>
        protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
        {
            hashCode.Add(this.EventSourceRef.Value);
        }

        /// <summary>
        /// Gets the activation info of the instance.
        /// </summary>
        /// <returns>The concatenated names of the result point that activates the RTEEvent and of its owner.</returns>
        public override string GetActivationInfo()
        {
            if (this.EventSourceRef.Value != null)
            {
                return ((IReferrable)this.EventSourceRef.Value).ShortName.Value + " (" +
                       ((IReferrable)((IBaseElement)this.EventSourceRef.Value).Owner).ShortName.Value + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsynchronousServerCallReturnsEvent"/> class with an auto generated unique name, and the specified <paramref name="owner"/>.
        /// </summary>
        /// <param name="owner">The owner element of this instance.</param>
        [GeneratedCode("AR", "")]
        public AsynchronousServerCallReturnsEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}

        /// <summary>
        /// Gets the default name to be used in the constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "AsynchronousServerCallReturnsEvent"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsynchronousServerCallReturnsEvent"/> class with the specified <paramref name="name"/>, and the specified <paramref name="owner"/>.
        /// </summary>
        /// <param name="name">The name of the AUTOSAR model element.</param>
        /// <param name="owner">The owner element of this instance.</param>
        [GeneratedCode("AR", "")]
        public AsynchronousServerCallReturnsEvent(string name, BaseElement owner)
            : base(name, owner) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="AsynchronousServerCallReturnsEvent"/> class by copying the specified <paramref name="source"/> for the specified <paramref name="newOwner"/> using the <see cref="ICopyProtocol"/>.
        /// </summary>
        /// <param name="source">The source to copy from.</param>
        /// <param name="newOwner">The new owner element of this instance.</param>
        /// <param name="copyProtocol">The <see cref="ICopyProtocol"/> that controls the copy process.</param>
        [GeneratedCode("AR", "")]
        protected AsynchronousServerCallReturnsEvent(AsynchronousServerCallReturnsEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol) {}

        /// <summary>
        /// Creates and initializes the IARPropertyDescriptor<<see cref="IAsynchronousServerCallResultPoint"/>> EventSourceRef.
        /// Reference to the AsynchronousServerCallResultPoint triggering this RTEEvent.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IAsynchronousServerCallResultPoint> EventSourceRef
        {
            get
            {
                this.eventSourceRefDescriptor ??= new ARPropertyDescriptor<IAsynchronousServerCallResultPoint>();

                if (!this.eventSourceRefDescriptor.IsInitialized)
                {
                    this.eventSourceRefDescriptor.Initialize(this, EventSourceRefStatic, true);
                }

                return this.eventSourceRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the property descriptor of the EventSourceRef.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EventSourceRefStatic
        {
            get
            {
                var eventSourceRefStatic = AsynchronousServerCallReturnsEventStatic.EventSourceRef;

                if (eventSourceRefStatic == null)
                {
                    eventSourceRefStatic = new PropertyDescriptorStatic("EventSourceRef");
                    AsynchronousServerCallReturnsEventStatic.EventSourceRef = eventSourceRefStatic;
                }

                return eventSourceRefStatic;
            }
        }

        /// <summary>
        /// Creates an instance of this element class to be used for creating a copy.
        /// </summary>
        /// <param name="newOwner">The element retrieved by the owner property of this element.</param>
        /// <param name="copyProtocol">The protocol which decides which properties are to be copied.</param>
        /// <returns>An object of this type.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AsynchronousServerCallReturnsEvent(this, newOwner, copyProtocol);
        }

        /// <inheritdoc/>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            var nextChild = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF");
            if (nextChild != null)
            {
                this.EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(nextChild, out var xmlRootElement, out var xmlElementName, out var xmlIndex, out var modelName), xmlRootElement, xmlElementName, xmlIndex, modelName);
            }
            else if (clearNonSplits && this.EventSourceRef.Value != null)
            {
                this.EventSourceRef.Clear();
            }
        }

        /// <inheritdoc/>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // should the element be written? Only if main AUTOSAR project file is saved or element is non splitable
            writeNonSplits = autosarProjectFile == null || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            // if there are non split properties in the main AUTOSAR project file only
            if (!string.IsNullOrEmpty(this.EventSourceRef.AUTOSARReference.ExportInformation.Path) &&
                (writeNonSplits || splitKeyList?.Contains(this.EventSourceRef) == true))
            {
                XmlReaderHelper.WriteObjectReference(writer, this.EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
            }
        }

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.EventSourceRef))
            {
                this.EventSourceRef.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || !splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null;
        }

        /// <summary>
        /// Checks if this element has non split properties not contained by splitKeyList.
        /// </summary>
        /// <param name="splitKeyList">List containing split property names not to be cleared.</param>
        /// <returns>True if this node has non split properties not contained by <paramref name="splitKeyList"/>.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || !splitKeyList.Contains(this.EventSourceRef) && this.EventSourceRef.Value != null;
        }

        /// <summary>
        /// Parses and returns a string containing all split keys as they appear in XML separated by ",". Splittable aggregations are ignored.
        /// </summary>
        /// <param name="owner">The owner object.</param>
        /// <param name="node">The XML node for this element.</param>
        /// <returns>The split key for element fields of simple type.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var result = string.Empty;
            var localName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            string splitKeyFragment = localName;
            if (!string.IsNullOrEmpty(localName))
            {
                result = splitKeyFragment;
            }

            localName = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            splitKeyFragment = localName;
            if (!string.IsNullOrEmpty(localName))
            {
                result = result + "," + splitKeyFragment;
            }

            return result;
        }

        /// <summary>
        /// Returns the split key of this instance. Splittable aggregations are ignored.
        /// </summary>
        /// <returns>The split key for element fields of simple type.</returns>
        public override string SplitKey()
        {
            var result = string.Empty;
            string splitKeyFragment;

            if (!string.IsNullOrEmpty(splitKeyFragment = this.ShortName.Value))
            {
                result = splitKeyFragment;
            }

            splitKeyFragment = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(splitKeyFragment))
            {
                result = result + "," + splitKeyFragment;
            }

            return result;
        }

        /// <summary>
        /// Method overriden by derived classes to handle things in DeleteNonSplitProperties, that cannot be handled using splitKeyList, eg. AUTOSAR variation points.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Override this method to combine the SplitKeyNotifications coming from M1 with derivative specific SplitKeys.
        /// </summary>
        /// <returns>A list of PropertyDescriptors.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }

            return result;
        }
    }
}
