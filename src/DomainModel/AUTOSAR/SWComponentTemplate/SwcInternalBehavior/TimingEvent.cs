namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior {
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using System.Collections.Generic;
    using System.Xml.Linq;

    /// <summary>
    /// Artificial event defined in the context of a given SWC, running periodically with a defined Period. The Offset relative to zero is optional. The event is independent from the clock master.
    /// </summary>
    [ContextIDAttribute(101, 700, 314)]
    [DataContract(IsReference = true)]
    public class TimingEvent : RTEEvent, ITimingEvent
    {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<double>> offsetDescriptor = null;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.Nullable<double>> periodDescriptor = null;
        
        protected override void Configure()
        {
            base.Configure();
            Period.Set(0.01);
        }
        
        /// <summary>
        /// Gets Period and checks it for validity
        /// </summary>
        /// <param name="value">Piece of M1 data</param>
        /// <returns>TryGetResult contains the read value, and optional a validation exception.</returns>
        public ElementCheckResult TryGetPeriod(out System.Nullable<double> value)
        {
            value = Period.Value;
            if (value != null && value.Value <= 0)
                return new ElementCheckResult(
                    () => SoftwareSystemsMessages.PeriodGreaterZeroMessage(),
                    () => new InterfaceLayer.Exceptions.PeriodGreaterZeroException());
            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Checks if a specific RTEEvent is comparable to this instance. This is the case, if they have same cross-model relevant properties. This check is not rekursive.
        /// </summary>
        /// <param name="event2">The RTEEvent to test:.</param>
        /// <returns>True, if the event is comparable to this instance; otherwise, false.</returns>
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            return ((Period.Value == ((ITimingEvent)event2).Period.Value));
        }
        
        /// <summary>
        /// Support code to <see cref="RTEEvent.GetCompatibilityHashCode"/>. Add cross-model relevant properties to the hash code computation.
        /// </summary>
        /// <param name="hashCode">Internal hash code object</param>
        protected override void GetCompatibilityHashCodeTypeSpecific(ref System.HashCode hashCode)
        {
            hashCode.Add(Period.Value);
        }
        
        /// <summary>
        /// Gets the activation info of this RTE event.
        /// </summary>
        public override string GetActivationInfo()
        {
            if (Period.Value.HasValue)
            {
                return $"{Period.Value.Value}s";
            }
            return string.Empty;
        }
        
        /// <summary>
        /// Creates a new TimingEvent.
        /// </summary>
        /// <param name="owner">Owning parent object of the TimingEvent.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public TimingEvent(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }
        
        /// <summary>
        /// Gets the default name of this TimingEvent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "TimingEvent";
            }
        }
        
        /// <summary>
        /// Creates a new TimingEvent.
        /// </summary>
        /// <param name="name">Local name of the TimingEvent.</param>
        /// <param name="owner">Owning parent object of the TimingEvent.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public TimingEvent(string name, BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Creates a new TimingEvent.
        /// </summary>
        /// <param name="source">TimingEvent from which is copied.</param>
        /// <param name="copyProtocol">Saves information about cloned and non cloned objects to handle cross references during the copying process.</param>
        /// <param name="newOwner">Owning parent object of the TimingEvent.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected TimingEvent(TimingEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Gets the descriptor of the Offset property of the TimingEvent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> Offset
        {
            get
            {
                // if value was already initialized and cached
                offsetDescriptor = offsetDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>();
                if (!this.offsetDescriptor.IsInitialized)
                {
                    this.offsetDescriptor.Initialize(this, OffsetStatic);
                }
                return this.offsetDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static descriptor of the Offset property of the TimingEvent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic OffsetStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptor = TimingEventStatic.Offset;
                if ((descriptor is null))
                {
                    descriptor = new PrimitiveDescriptorStatic("Offset");
                    TimingEventStatic.Offset = descriptor;
                }
                return descriptor;
            }
        }
        
        /// <summary>
        /// Gets the descriptor of the Period property of the TimingEvent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> Period
        {
            get
            {
                // if value was already initialized and cached
                periodDescriptor = periodDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>();
                if (!this.periodDescriptor.IsInitialized)
                {
                    this.periodDescriptor.Initialize(this, PeriodStatic);
                }
                return this.periodDescriptor;
            }
        }
        
        /// <summary>
        /// Gets the static descriptor of the Period property of the TimingEvent.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic PeriodStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptor = TimingEventStatic.Period;
                if ((descriptor is null))
                {
                    descriptor = new PrimitiveDescriptorStatic("Period");
                    TimingEventStatic.Period = descriptor;
                }
                return descriptor;
            }
        }
        
        /// <summary>
        /// Creates a new clone of this TimingEvent.
        /// </summary>
        /// <param name="newOwner">Owning parent object of the new clone.</param>
        /// <param name="copyProtocol">Saves information about cloned and non cloned objects to handle cross references during the copying process.</param>
        /// <returns>Cloned instance of this TimingEvent</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TimingEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills the TimingEvent object from the corresponding ARXML file node.
        /// </summary>
        /// <param name="node">ARXML file node describing the TimingEvent</param>
        /// <param name="atElement">Current element count while reading the corresponding ARXML file.</param>
        /// <param name="protocol">XmlReadProtocol while reading the corresponding ARXML file.</param>
        /// <param name="clearNonSplits">Flag, whether properties not being part of the split has to be cleared or not. A set of properties will be defined as split via 'splitKey' property within the IShared interface.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "OFFSET")) != null)
            {
                Offset.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    Offset.Set(null);
                }
            };
            if ((element = node.Element(node.Name.Namespace + "PERIOD")) != null)
            {
                Period.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    Period.Set(null);
                }
            };
        }
        
        /// <summary>
        /// Writes the TimingEvent object into a Xml writer object.
        /// </summary>
        /// <param name="writer">Xml writer</param>
        /// <param name="autosarProjectFile">AUTOSAR project file according the file generation process.</param>
        /// <param name="writeNonSplits">Flag, whether properties not being part of the split has to be generated or not. A set of properties will be defined as split via 'splitKey' property within the IShared interface.</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile is null) || ((MainSplitCarrierRef.Value == autosarProjectFile) || (IsSplitable == false)));
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((Offset.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("OFFSET", XmlReaderHelper.GetCustomDoubleString(Offset.Value.Value));
            }
            if ((Period.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("PERIOD", XmlReaderHelper.GetCustomDoubleString(Period.Value.Value));
            }
        }
        
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }
        
        /// <summary>
        /// Clears all properties of this instance, which are not part of the split key.
        /// </summary>
        /// <param name="splitKeyList">List of split keys of this instance.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (splitKeyList.Contains((IBaseDescriptor)Offset) == false)
            {
                Offset.Set(null);
            }
            if (splitKeyList.Contains((IBaseDescriptor)Period) == false)
            {
                Period.Set(null);
            }
        }
        
        /// <summary>
        /// Checks the XML node, if it uses a split key, which includes non splits.
        /// </summary>
        /// <param name="node">XML node, which has to be checked.</param>
        /// <param name="splitKeyList">List of split keys without the key of this instance.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return ((splitKeyList.Contains("OFFSET") == false) 
                        && (node.Element(node.Name.Namespace + "OFFSET") != null))
                        || ((splitKeyList.Contains("PERIOD") == false) 
                        && (node.Element(node.Name.Namespace + "PERIOD") != null));
        }
        
        /// <summary>
        /// Checks this instance, if it uses a split key, which includes non splits.
        /// </summary>
        /// <param name="splitKeyList">List of split keys without the key of this instance.</param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains((IBaseDescriptor)Offset) == false) 
                        && Offset.Value.HasValue)
            {
                return true;
            }
            return ((splitKeyList.Contains((IBaseDescriptor)Period) == false) 
                        && Period.Value.HasValue);
        }
        
        /// <summary>
        /// Parses the split key of an XML node.
        /// </summary>
        /// <param name="owner">Owner of XML node</param>
        /// <param name="node">XML node, which has to be parsed.</param>
        /// <returns>The parsed split key.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            string readSplitKey;
            if (string.IsNullOrEmpty((readSplitKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)) == false)
            {
                splitKey = readSplitKey;
            }
            if (string.IsNullOrEmpty((readSplitKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)) == false)
            {
                splitKey = (splitKey + ("," + readSplitKey));
            }
            return splitKey;
        }
        
        /// <summary>
        /// Gets the split key of this instance.
        /// </summary>
        /// <returns>The split key.</returns>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string readSplitKey;
            if (string.IsNullOrEmpty((readSplitKey = ShortName.Value)) == false)
            {
                splitKey = readSplitKey;
            }
            if (string.IsNullOrEmpty((readSplitKey = this.VariationPoint.Value?.ShortLabel.Value)) == false)
            {
                splitKey = (splitKey + ("," + readSplitKey));
            }
            return splitKey;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }
        
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> descriptors = ((HashSet<IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors()));
            if ((VariationPoint.Value != null))
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
