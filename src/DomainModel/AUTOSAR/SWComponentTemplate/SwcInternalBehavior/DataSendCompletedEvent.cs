using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Class representing the &quot;DataSendCompletedEvent&quot; XML element.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextIDAttribute(101, 700, 305)]
    public class DataSendCompletedEvent :
        RTEEvent,
        IDataSendCompletedEvent
    {
        /// <summary>
        /// Member variable for the property descriptor of the &quot;EVENT-SOURCE-REF&quot; XML element.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<IVariableAccess> eventSourceRefDescriptor;

        /// <summary>
        /// Method called to perform type-specific checks to find out if a changed element is compatible with this element.
        /// </summary>
        /// <param name="event">The <see cref="IRTEEvent"/> that might be compatible with the current element.</param>
        /// <returns>True, if both elements are compatible.</returns>
        protected override bool IsCompatibleTypeSpecific(IRTEEvent @event)
        {
            return EventSourceRef.Value == ((IDataSendCompletedEvent)@event).EventSourceRef.Value;
        }

        /// <summary>
        /// Method to calculate <see cref="System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode" /> in a simple and unified way.
        /// </summary>
        /// <param name="hashCode">The <see cref="HashCode" /> instance the data from this element shall be added to.</param>
        protected override void GetCompatibilityHashCodeTypeSpecific(ref System.HashCode hashCode)
        {
            hashCode.Add(EventSourceRef.Value);
        }

        /// <summary>
        /// Method called to find out if the runnables entity spin-off of an event is activated.
        /// </summary>
        /// <returns>Empty string, conditional event name if entity spin-off is set, comma-separated conditional event names if both conditional event types are set.</returns>
        public override string GetActivationInfo()
        {
            return (EventSourceRef.Value != null)? string.Concat(EventSourceRef.Value.ShortName.Value, " (", ((IRunnableEntity)EventSourceRef.Value.Owner).ShortName.Value, ")"): string.Empty;
        }

        #region Public methods and operators

        /// <summary>
        /// Method to initialize a new instance of a DataSendCompletedEvent. 
        /// </summary>
        /// <param name="owner">The owner of the new element.</param>
        /// <remarks>A new unique (non-conflicting) <see cref="IdentifiableEntity.ShortName">short name</see> is created using the new element owner and the default name.</remarks>
        /// <remarks>This is a ZalmeRa specific API method.</remarks>
        [GeneratedCode("AR", "")]
        public DataSendCompletedEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the default name of the &quot;DataSendCompletedEvent&quot; element.
        /// </summary>
        /// <remarks>This is a ZalmeRa specific API method.</remarks>
        [GeneratedCode("AR", "")]
        private static string DefaultName { get { return "DataSendCompletedEvent"; } }

        /// <summary>
        /// Method to initialize a new instance of a DataSendCompletedEvent. For internal use.
        /// <para>Initializing an instance of a new object is detected as addition of a new object so you have to add the new object to the object you are changing to finalize changing of the object.</para>
        /// </summary>
        /// <param name="name">The Name of the new element.</param>
        /// <param name="owner">The owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public DataSendCompletedEvent(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        #endregion

        #region Internal methods and operators
        /// <summary>
        /// Method to make a deep copy of a DataSendCompletedEvent instance. This overridden method returns a deep copy of the object which only has enough data to be inserted.
        /// </summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">Protocol object to control the behavior of the copy operation.</param>
        [GeneratedCode("AR", "")]
        protected DataSendCompletedEvent(DataSendCompletedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Descriptor for the &quot;EVENT-SOURCE-REF&quot; XML element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IVariableAccess> EventSourceRef
        {
            get
            {
                eventSourceRefDescriptor = eventSourceRefDescriptor ?? new ARPropertyDescriptor<IVariableAccess>();
                if (!eventSourceRefDescriptor.IsInitialized)
                {
                    eventSourceRefDescriptor.Initialize(this, EventSourceRefStatic, true);
                }
                return eventSourceRefDescriptor;
            }
        }
        /// <summary>
        /// Statically provides descriptors for the &quot;EVENT-SOURCE-REF&quot; XML element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EventSourceRefStatic { get => DataSendCompletedEventStatic.EventSourceRef ?? (DataSendCompletedEventStatic.EventSourceRef = new PropertyDescriptorStatic("EventSourceRef")); }
        #endregion

        #region Methods

        /// <summary>
        /// Method to make a deep copy of a DataSendCompletedEvent instance. This overridden method returns a deep copy of the object which only has enough data to be inserted.
        /// </summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">Protocol object to control the behavior of the copy operation.</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DataSendCompletedEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Method for de-serialization.
        /// </summary>
        /// <param name="node">The input XML node.</param>
        /// <param name="atElement">Indicates the progress of reading data.</param>
        /// <param name="protocol">The implementation of <see cref="XmlReadProtocol" /> that is used to read the XML data.</param>
        /// <param name="clearNonSplits">Indicates if the whole data structure will be parsed or none.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            var _EventSourceRefElement = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF");

            if (_EventSourceRefElement != null)
            {
                EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(_EventSourceRefElement, out var path, out var context, out var index, out var groupID), path, context, index, groupID);
            }
            else if (clearNonSplits)
            {
                if (EventSourceRef.Value != null)
                {
                    EventSourceRef.Clear();
                }
            }
        }

        /// <summary>
        /// Method for serialization.
        /// </summary>
        /// <param name="writer">XML writer to which to serialize.</param>
        /// <param name="autosarProjectFile">File in which this AUTOSAR element is stored.</param>
        /// <param name="writeNonSplits">Indicates if the whole data structure will be serialized or only the split parts.</param>
        /// <param name="splitKeyList">List of descriptors that mark the isSplitable parts in the project.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(EventSourceRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EventSourceRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
                }
            }
        }

        /// <summary>
        /// Fills the split key list for all descriptors that have to react to changes in the isSplitable structure.
        /// </summary>
        /// <param name="splitKeyList">Collection of descriptors.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Deletes all ECU-specific (canVary) properties of an element.
        /// </summary>
        /// <param name="splitKeyList">If a descriptor is in the list of descriptors, it will not be deleted.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(EventSourceRef))
            {
                EventSourceRef.Clear();
            }
        }

        /// <summary>
        /// Checks if an element has ECU-specific (canVary) properties. For internal use only.
        /// </summary>
        /// <param name="node">The XML node with the information to check.</param>
        /// <param name="splitKeyList">If a descriptor is in the list of descriptors, it will be ignored.</param>
        /// <returns>True, if node has ECU-specific (canVary) properties.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null;
        }

        /// <summary>
        /// Checks if an element has ECU-specific (canVary) properties. For internal use only.
        /// </summary>
        /// <param name="splitKeyList">If descriptor is in the list of descriptors, it will be ignored.</param>
        /// <returns>True, if element has ECU-specific (canVary) properties.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(EventSourceRef) && EventSourceRef.Value != null;
        }

        /// <summary>
        /// Method to calculate the split key of the XML element without completely deserializing it. For internal use only.
        /// </summary>
        /// <param name="owner">Owner of the node.</param>
        /// <param name="node">XML node of which to calculate the split key.</param>
        /// <remarks>Added manually. Because of inheritance.</remarks>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string shortNameValue;
            if (!string.IsNullOrEmpty(shortNameValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                key = shortNameValue;
            }

            string variationPointValue;
            if (!string.IsNullOrEmpty(variationPointValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                key = key + "," + variationPointValue;
            }

            return key;
        }

        /// <summary>
        /// Method to calculate the split key of an element. For internal use only.
        /// <para>The owner of the element defines the type of the split key and the split key only has to be unique in the specific owner context.</para>
        /// </summary>
        /// <remarks>Added manually.</remarks>
        public override string SplitKey()
        {
            string key = string.Empty;
            string shortNameValue;
            if (!string.IsNullOrEmpty(shortNameValue = ShortName.Value))
            {
                key = shortNameValue;
            }

            string variationPointValue;
            if (!string.IsNullOrEmpty(variationPointValue = VariationPoint.Value?.ShortLabel.Value))
            {
                key = key + "," + variationPointValue;
            }

            return key;
        }

        /// <summary>
        /// Deletes ECU-specific (canVary) properties of an element with a specific handling. For internal use only.
        /// </summary>
        /// <remarks>Added manually. Handles the possible VARIATION-POINT element.</remarks>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Retrieves readable split key notification descriptors. For internal use only.
        /// </summary>
        /// <remarks>Added manually. Handles the possible VARIATION-POINT element.</remarks>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                // If subelement is assigned, we need to get notifications from these subelements in order to have the split key also ready if some details of the subelement (e.g. variation point shortlabel) change
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }
        #endregion
    }
}
