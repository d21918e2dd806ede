using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Represents AUTOSAR TransformerHardErrorEvent.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 963)]
    public class TransformerHardErrorEvent : RTEEvent, ITransformerHardErrorEvent
    {
        #region PropertyDescriptors
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
        private CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef> operationIrefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR","")]
        private CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef> requiredTriggerIrefDescriptor;
        #endregion

        #region IsCompatibleTypeSpecific
        /// <inheritdoc/>
        protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
        {
            ITransformerHardErrorEvent targetEvent2 = (ITransformerHardErrorEvent)event2;
            if (OperationIref.Value == null && targetEvent2.OperationIref.Value == null)
            {
                return true;
            }
            if (OperationIref.Value == null || targetEvent2.OperationIref.Value == null)
            {
                return false;
            }
            IPOperationInAtomicSwcInstanceRef iref1 = OperationIref.Value;
            IPOperationInAtomicSwcInstanceRef iref2 = targetEvent2.OperationIref.Value;
            return iref1.ContextPPortRef.Value == iref2.ContextPPortRef.Value
                && iref1.TargetProvidedOperationRef.Value == iref2.TargetProvidedOperationRef.Value;
        }
        #endregion

        #region GetCompatibilityHashCode specific
        /// <inheritdoc/>
        protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
        {
            IPOperationInAtomicSwcInstanceRef iref = OperationIref.Value;
            hashCode.Add(iref != null);
            hashCode.Add(iref?.ContextPPortRef.Value);
            hashCode.Add(iref?.TargetProvidedOperationRef.Value);
        }
        #endregion

        #region GetActivationInfo specific
        /// <inheritdoc/>
        public override string GetActivationInfo()
        {
            IPOperationInAtomicSwcInstanceRef iref = OperationIref.Value;
            if (iref != null)
            {
                var contextPPort = iref.ContextPPortRef.Value;
                var operation = iref.TargetProvidedOperationRef.Value;

                string contextPPortName = contextPPort == null ? "?" : contextPPort.ShortName.Value;
                string operationName = operation == null ? "?" : operation.ShortName.Value;
                return contextPPortName + "." + operationName;
            }
            return string.Empty;
        }
        #endregion

        #region ITransformerHardErrorEvent Members

        #region Factory Constructors
        /// <summary>
        /// Creates a new  instance with owner parameter.
        /// </summary>
        /// <param name="owner">The owner of the new instance.</param>
        [GeneratedCode("AR","")]
        public TransformerHardErrorEvent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        /// <summary>
        /// The default name of the object.
        /// </summary>
        [GeneratedCode("AR","")]
        private static string DefaultName
        {
            get
            {
                return "TransformerHardErrorEvent";
            }
        }

        /// <summary>
        /// Creates a new instance with name and owner.
        /// </summary>
        /// <param name="name">Sets the ShortName property.</param>
        /// <param name="owner">The owner of the new instance.</param>
        [GeneratedCode("AR","")]
        public TransformerHardErrorEvent(string name, BaseElement owner) : base(name, owner) { }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="source">The source object for the copy operation.</param>
        /// <param name="newOwner">The owner of the new object.</param>
        /// <param name="copyProtocol">The copy protocol which determines, which properties will be copied.</param>
        [GeneratedCode("AR","")]
        protected TransformerHardErrorEvent(TransformerHardErrorEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }
        #endregion

        #region Properties
        /// <summary>
        /// The OPERATION-IREF as descriptor.
        /// </summary>
        [GeneratedCode("AR","")]
        public ICreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef> OperationIref
        {
            get
            {
                operationIrefDescriptor ??= new CreateablePropertyDescriptor<IPOperationInAtomicSwcInstanceRef, POperationInAtomicSwcInstanceRef>();
                if (!operationIrefDescriptor.IsInitialized)
                {
                    operationIrefDescriptor.Initialize(this, OperationIrefStatic, () => new POperationInAtomicSwcInstanceRef(this), true);

                }
                return operationIrefDescriptor;
            }
        }
        /// <summary>
        /// Static descriptor of the OPERATION-IREF.
        /// </summary>
        [GeneratedCode("AR","")]
        public static IPropertyDescriptorStatic OperationIrefStatic
        {
            get
            {
                return TransformerHardErrorEventStatic.OperationIref ??= new PropertyDescriptorStatic("OperationIref");
            }
        }
        /// <summary>
        /// The REQUIRED-TRIGGER-IREF as descriptor.
        /// </summary>
        [GeneratedCode("AR","")]
        public ICreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef> RequiredTriggerIref
        {
            get
            {
                requiredTriggerIrefDescriptor ??= new CreateablePropertyDescriptor<IRTriggerInAtomicSwcInstanceRef, RTriggerInAtomicSwcInstanceRef>();
                if (!requiredTriggerIrefDescriptor.IsInitialized)
                {
                    requiredTriggerIrefDescriptor.Initialize(this, RequiredTriggerIrefStatic, () => new RTriggerInAtomicSwcInstanceRef(this), true);

                }
                return requiredTriggerIrefDescriptor;
            }
        }
        /// <summary>
        /// Static descriptor of the REQUIRED-TRIGGER-IREF.
        /// </summary>
        [GeneratedCode("AR","")]
        public static IPropertyDescriptorStatic RequiredTriggerIrefStatic
        {
            get
            {
                return TransformerHardErrorEventStatic.RequiredTriggerIref ??= new PropertyDescriptorStatic("RequiredTriggerIref");
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// The method creates a new element from the class in which the method is implemented.
        /// </summary>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">The copy protocol which determines, which properties will be copied.</param>
        /// <returns>An entity which is a copy of the current object.</returns>
        [GeneratedCode("AR","")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TransformerHardErrorEvent(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the node and creates the corresponding elements.
        /// </summary>
        /// <param name="node">The source xml node.</param>
        /// <param name="atElement">The index at which element in the root element the node is found.</param>
        /// <param name="protocol">The xml read protocol.</param>
        /// <param name="clearNonSplits">If true clears all non splits.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "OPERATION-IREF")) != null)
            {
                if (OperationIref.Value == null)
                {
                    OperationIref.SetNew(false);
                }
                OperationIref.Value.ReadFromXml(childNode, ref atElement, protocol);
            }
            else if (clearNonSplits && OperationIref.Value != null)
            {
                OperationIref.Clear();
            }
            if ((childNode = node.Element(node.Name.Namespace + "REQUIRED-TRIGGER-IREF")) != null)
            {
                if (RequiredTriggerIref.Value == null)
                {
                    RequiredTriggerIref.SetNew(false);
                }
                RequiredTriggerIref.Value.ReadFromXml(childNode, ref atElement, protocol);
            }
            else if (clearNonSplits && RequiredTriggerIref.Value != null)
            {
                RequiredTriggerIref.Clear();
            }
        }

        /// <summary>
        /// Write the xml node.
        /// </summary>
        /// <param name="writer">The xml writer.</param>
        /// <param name="autosarProjectFile">The main autosar file.</param>
        /// <param name="writeNonSplits">Write also non splits.</param>
        /// <param name="splitKeyList">Write only the current splittable.</param>
        [GeneratedCode("ARXML","")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (null == autosarProjectFile) || (autosarProjectFile.Equals(MainSplitCarrierRef.Value)) || !(IsSplitable);
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (null != OperationIref.Value &&
                (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(OperationIref))))
            {
                writer.WriteStartElement("OPERATION-IREF");
                OperationIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (null != RequiredTriggerIref.Value &&
                (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RequiredTriggerIref))))
            {
                writer.WriteStartElement("REQUIRED-TRIGGER-IREF");
                RequiredTriggerIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }


        /// <summary>
        /// Fills the split key list.
        /// </summary>
        /// <param name="splitKeyList">List to fill with SplitKey Elements.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Removes not existing splits in the given split key list.
        /// </summary>
        /// <param name="splitKeyList">List to fill with SplitKey Elements.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(OperationIref))
            {
                OperationIref.Clear();
            }
            if (!splitKeyList.Contains(RequiredTriggerIref))
            {
                RequiredTriggerIref.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("OPERATION-IREF") && node.Element(node.Name.Namespace + "OPERATION-IREF") != null) ||
                (!splitKeyList.Contains("REQUIRED-TRIGGER-IREF") && node.Element(node.Name.Namespace + "REQUIRED-TRIGGER-IREF") != null);
        }

        /// <summary>
        /// Checks whether non splits exist in the given split key list.
        /// </summary>
        /// <param name="splitKeyList">List to fill with SplitKey Elements.</param>
        /// <returns>True if successful, false if a non split exists.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(OperationIref) && OperationIref.Value != null) ||
                (!splitKeyList.Contains(RequiredTriggerIref) && RequiredTriggerIref.Value != null);
        }

        /// <summary>
        /// Parses the SplitKey from the given xml node.
        /// </summary>
        /// <param name="owner">Owner of the SplitKey.</param>
        /// <param name="node">Xml source node of the SplitKey.</param>
        /// <returns>Parsed SplitKey.</returns>
        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitkey = string.Empty;
            string localSplitkey;
            if (!string.IsNullOrEmpty(localSplitkey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)) splitkey = localSplitkey;
            if (!string.IsNullOrEmpty(localSplitkey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)) splitkey += "," + localSplitkey;
            return splitkey;
        }

        /// <summary>
        /// Returns the SplitKey.
        /// </summary>
        /// <returns>Splitkey as string.</returns>
        public override string SplitKey()
        {
            string splitkey = string.Empty;
            string localSplitkey;
            if (!string.IsNullOrEmpty(localSplitkey = ShortName.Value)) splitkey = localSplitkey;
            if (!string.IsNullOrEmpty(localSplitkey = VariationPoint.Value?.ShortLabel.Value)) splitkey += "," + localSplitkey;
            return splitkey;
        }
        /// <summary>
        /// Calls DeleteNonSplitProperties on all non split children.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Gets splitkey descriptor which have to trigger a SplitKeyChanged event.
        /// </summary>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                result.Add(VariationPoint.Value.ShortLabel);
            }
            return result;
        }
    }
}
