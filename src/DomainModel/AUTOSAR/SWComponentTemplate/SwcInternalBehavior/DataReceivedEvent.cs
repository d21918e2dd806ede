namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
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
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 304)]
    public class DataReceivedEvent : RTEEvent, IDataReceivedEvent
    {
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            var otherEvent = (IDataReceivedEvent)event2;
            if (DataIref.Value == null && otherEvent.DataIref.Value == null)
            {
                return true;
            }

            if (DataIref.Value == null || otherEvent.DataIref.Value == null)
            {
                return false;
            }

            var thisInstanceRef = DataIref.Value;
            var otherInstanceRef = otherEvent.DataIref.Value;
            return (thisInstanceRef.ContextRPortRef.Value == otherInstanceRef.ContextRPortRef.Value)
                && (thisInstanceRef.TargetDataElementRef.Value == otherInstanceRef.TargetDataElementRef.Value);
        }

        protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
        {
            var instanceRef = DataIref.Value;
            hashCode.Add(instanceRef != null);
            hashCode.Add(instanceRef?.ContextRPortRef.Value);
            hashCode.Add(instanceRef?.TargetDataElementRef.Value);
        }

        /// <summary>
        /// Returns additional info that is specific for a certain event kind.
        /// </summary>
        public override string GetActivationInfo()
        {
            var info = string.Empty;
            if (DataIref.Value != null)
            {
                var portPrototype = DataIref.Value.ContextRPortRef.Value;
                var variableDataPrototype = DataIref.Value.TargetDataElementRef.Value;

                var portPrototypeName = portPrototype == null ? "?" : portPrototype.ShortName.Value;
                var variableDataPrototypeName = variableDataPrototype == null ? "?" : variableDataPrototype.ShortName.Value;
                info = portPrototypeName + "." + variableDataPrototypeName;
            }

            return info;
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef> dataIrefDescriptor;

        /// <summary>
        /// Constructor that creates an instance with a default name below the given owner.
        /// </summary>
        /// <param name="owner">Reference to the owning element.</param>
        [GeneratedCode("AR", "")]
        public DataReceivedEvent(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the default name of the entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DataReceivedEvent";
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Sets the short name, see <see cref="IIdentifiable.ShortName"/>.</param>
        /// <param name="owner">Owning COM object</param>
        [GeneratedCode("AR", "")]
        public DataReceivedEvent(String name, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        /// <param name="source">Source entity for cloning.</param>
        /// <param name="newOwner">New owner of this copy.</param>
        /// <param name="copyProtocol">The parameter <i>copyProtocol</i> is used for intern calls of this copy constructor during the clone process. Set this parameter to <see langword="null"/>, when you call this copy constructor directly.</param>
        [GeneratedCode("AR", "")]
        protected DataReceivedEvent(DataReceivedEvent source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef> DataIref
        {
            get
            {
                this.dataIrefDescriptor = this.dataIrefDescriptor ?? new CreateablePropertyDescriptor<IRVariableInAtomicSwcInstanceRef, RVariableInAtomicSwcInstanceRef>();
                if (!this.dataIrefDescriptor.IsInitialized)
                {
                    this.dataIrefDescriptor.Initialize(/* parent */ this, /* static descriptor */ DataIrefStatic, /* factory */ () =>
                        {
                            return new RVariableInAtomicSwcInstanceRef(this);
                        },  /* isAggregation */ true, /* createsContent */ false, /* precheck */ null, /* postcheck */ null);
                }

                return this.dataIrefDescriptor;
            }
        }
         
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic DataIrefStatic
        {
            get
            {
                return DataReceivedEventStatic.DataIref
                    ?? (DataReceivedEventStatic.DataIref = new PropertyDescriptorStatic("DataIref"));
            }
        }

        /// <param name="newOwner">New owner of this copy.</param>
        /// <param name="copyProtocol">The parameter <i>copyProtocol</i> is used for intern calls of this copy constructor during the clone process. Set this parameter to <see langword="null"/>, when you call this copy constructor directly.</param>
        /// <returns>Copied element not inserted yet.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataReceivedEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this COM object from an XML file. The function is called recursively by the element's parent and should not be used by itself.
        /// </summary>
        /// <param name="node">Node that has to be read to initialize this element</param>
        /// <param name="atElement">current position in XML array - every element has to update this value after adding itself</param>
        /// <param name="protocol">Protocol that is filled during COM object generation </param>
        /// <param name="clearNonSplits">if <see langword="true"/>, all nonsplit values are cleared before reading node.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            var subNode = node.Element(node.Name.Namespace + "DATA-IREF");
            if (subNode != null)
            {
                if (this.DataIref.Value == null)
                {
                    this.DataIref.SetNew(false);
                }
                this.DataIref.Value.ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.DataIref.Value != null)
            {
                this.DataIref.Clear();
            }
        }

        /// <summary>
        /// Writes an XML node for this COM object.
        /// </summary>
        /// <param name="writer">XML text writer</param>
        /// <param name="autosarProjectFile">If not <see langword="null"/>, the XML node shall only be written if the COM object is part of the corresponding autosar project file or if the COM object itself has no autosar project file set.</param>
        /// <param name="writeNonSplits">If <see langword="true"/>, nonsplit values are written. If <see langword="false"/>, only split values are written.</param>
        /// <param name="splitKeyList">If <i>writeNonSplits</i> is <see langword="false"/>, <i>splitKeyList</i> takes the keys that shall be written. If <i>writeNonSplits</i> is <see langword="true"/>, this parameter is ignored.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.DataIref.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.DataIref)))
                {
                    writer.WriteStartElement("DATA-IREF");
                    this.DataIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }


        /// <summary>
        /// Can be overridden in derived classes to add additional split keys to the split key list
        /// </summary>
        /// <param name="splitKeyList">Split key list that is filled</param>
        override protected void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Deletes all non split values. Can be overridden in derived classes to add own deletions.
        /// </summary>
        override protected void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(DataIref))
            {
                DataIref.Clear();
            }
        }



        /// <summary>
        /// Checks if any non-split, read only elements exists and provides its declaration
        /// </summary>
        /// <param name="node">XML node containing the data used for feasibility check</param>
        /// <param name="splitKeyList">List of split keys expected to be present in xml node</param>
        /// <returns><see langword="true"/>If the element contains at least one non-split element; otherwise, <see langword="false"/></returns>
        override protected bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;
            return (!splitKeyList.Contains("DATA-IREF")) && node.Element(node.Name.Namespace + "DATA-IREF") != null;
        }

        /// <summary>
        /// Checks if any non-split, read only elements exists and provides its declaration
        /// </summary>
        /// <param name="splitKeyList">Split key list used to check for non splits </param>
        /// <returns><see langword="true"/>If the element contains at least one non-split element; otherwise, <see langword="false"/></returns>
        override protected bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;
            return (!splitKeyList.Contains(DataIref)) && DataIref.Value != null;
        }

        /// <summary>
        /// Parses the split key from the XML data
        /// </summary>
        /// <param name="owner">Owner of the node; may be <c>null</c></param>
        /// <param name="node">XML node containing serialized data</param>     
        new public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = "";
            var shortNameValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortNameValue))
            {
                splitKey = shortNameValue;
            }
            var shortLabelValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabelValue))
            {
                splitKey += ("," + shortLabelValue);
            }
            return splitKey;
        }


        /// <summary>
        /// Returns the split key for this element that allows to match two different instances
        /// </summary>
        override public string SplitKey()
        {
            string splitKey = "";
            if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
                splitKey = this.ShortName.Value;
            }
            if (this.VariationPoint.Value != null && !string.IsNullOrEmpty(this.VariationPoint.Value.ShortLabel.Value))
            {
                splitKey += ("," + this.VariationPoint.Value.ShortLabel.Value);
            }
            return splitKey;
        }

        /// <summary>
        /// Deletes all non split values. Can be overridden in derived classes to add own deletions.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Specializable method to create the set of property descriptors that are relevant to the end-user for the notification service over split keys.
        /// </summary>
        /// <returns>The enumerable containing the descriptors that are relevant for providing change notifications for the split key</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var set = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                set.Add(this.VariationPoint.Value.ShortLabel);
            }
            return set;
        }
    }
}
