namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior {
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOptions;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    
    
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 321)]
    public class PortAPIOption : ARObject, IPortAPIOption {
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<Nullable<bool>> enableTakeAddressDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<DataTransformationErrorHandlingEnum> errorHandlingDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<Nullable<bool>> indirectApiDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateableListDescriptor<IPortDefinedArgumentValue, PortDefinedArgumentValue> portArgValuesDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(Order=Int32.MaxValue-3, IsRequired=false, EmitDefaultValue=false)]
        private ARPropertyDescriptor<PortAPIOptionSubtypes.IPortRef> portRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateableListDescriptor<ICommunicationBufferLocking, CommunicationBufferLocking> supportedFeaturesDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private PrimitiveDescriptor<DataTransformationStatusForwardingEnum> transformerStatusForwardingDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        [DataMember(IsRequired=false, EmitDefaultValue=false, Order=Int32.MaxValue-3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        [DataMember(IsRequired=false, EmitDefaultValue=false, Order=Int32.MaxValue-3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        
        [DataMember(IsRequired=false, EmitDefaultValue=false, Order=Int32.MaxValue-3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        
        protected override void Configure() {
            base.Configure();
            this.EnableTakeAddress.Set(false);
            this.IndirectApi.Set(false);
        }
        
        public ElementCheckResult TryGetReferredElement(out string element) {
            ElementCheckResult retVal = this.PortRef.TryGet(out PortAPIOptionSubtypes.IPortRef portPrototype);
            if (retVal) {
                string portName = portPrototype.ShortName.Value;
                IPortInterface portInterface = portPrototype.GetInterface();
                if (portInterface != null) {
                    element = (portName + ("\\" + portInterface.ShortName.Value));
                    return retVal;
                }
                else {
                    element = portName;
                    return retVal;
                }
            }
            element = string.Empty;
            return retVal;
        }
        
        [GeneratedCode("AR", "")]
        public PortAPIOption(BaseElement owner) : 
                base(owner) {
        }
        
        [GeneratedCode("AR", "")]
        protected PortAPIOption(PortAPIOption source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<bool>> EnableTakeAddress {
            get {
                this.enableTakeAddressDescriptor = (this.enableTakeAddressDescriptor ?? new PrimitiveDescriptor<Nullable<bool>>());
                if (!this.enableTakeAddressDescriptor.IsInitialized) {
                    this.enableTakeAddressDescriptor.Initialize(this, EnableTakeAddressStatic, true, false, null);
                }
                return this.enableTakeAddressDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic EnableTakeAddressStatic {
            get {
                if ((PortAPIOptionStatic.EnableTakeAddress == null)) {
                    PortAPIOptionStatic.EnableTakeAddress = new PrimitiveDescriptorStatic("EnableTakeAddress");
                }
                return PortAPIOptionStatic.EnableTakeAddress;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DataTransformationErrorHandlingEnum> ErrorHandling {
            get {
                this.errorHandlingDescriptor = (this.errorHandlingDescriptor ?? new PrimitiveDescriptor<DataTransformationErrorHandlingEnum>());
                if (!this.errorHandlingDescriptor.IsInitialized) {
                    this.errorHandlingDescriptor.Initialize(this, ErrorHandlingStatic, true, false, null);
                }
                return this.errorHandlingDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ErrorHandlingStatic {
            get {
                if ((PortAPIOptionStatic.ErrorHandling == null)) {
                    PortAPIOptionStatic.ErrorHandling = new PrimitiveDescriptorStatic("ErrorHandling");
                }
                return PortAPIOptionStatic.ErrorHandling;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<bool>> IndirectApi {
            get {
                this.indirectApiDescriptor = (this.indirectApiDescriptor ?? new PrimitiveDescriptor<Nullable<bool>>());
                if (!this.indirectApiDescriptor.IsInitialized) {
                    this.indirectApiDescriptor.Initialize(this, IndirectApiStatic, true, false, null);
                }
                return this.indirectApiDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic IndirectApiStatic {
            get {
                if ((PortAPIOptionStatic.IndirectApi == null)) {
                    PortAPIOptionStatic.IndirectApi = new PrimitiveDescriptorStatic("IndirectApi");
                }
                return PortAPIOptionStatic.IndirectApi;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IPortDefinedArgumentValue> PortArgValues {
            get {
                this.portArgValuesDescriptor = (this.portArgValuesDescriptor ?? new CreateableListDescriptor<IPortDefinedArgumentValue, PortDefinedArgumentValue>());
                if (!this.portArgValuesDescriptor.IsInitialized) {
                    this.portArgValuesDescriptor.Initialize(this, PortArgValuesStatic, () => new PortDefinedArgumentValue(this), true, 0, 255, true, null, null, null, null);
                }
                return this.portArgValuesDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PortArgValuesStatic {
            get {
                if ((PortAPIOptionStatic.PortArgValues == null)) {
                    PortAPIOptionStatic.PortArgValues = new ListDescriptorStatic("PortArgValues");
                }
                return PortAPIOptionStatic.PortArgValues;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<PortAPIOptionSubtypes.IPortRef> PortRef {
            get {
                this.portRefDescriptor = (this.portRefDescriptor ?? new ARPropertyDescriptor<PortAPIOptionSubtypes.IPortRef>());
                if (!this.portRefDescriptor.IsInitialized) {
                    this.portRefDescriptor.Initialize(this, PortRefStatic, true, false, false, false, null, null);
                }
                return this.portRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic PortRefStatic {
            get {
                if ((PortAPIOptionStatic.PortRef == null)) {
                    PortAPIOptionStatic.PortRef = new PropertyDescriptorStatic("PortRef");
                }
                return PortAPIOptionStatic.PortRef;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ICommunicationBufferLocking> SupportedFeatures {
            get {
                this.supportedFeaturesDescriptor = (this.supportedFeaturesDescriptor ?? new CreateableListDescriptor<ICommunicationBufferLocking, CommunicationBufferLocking>());
                if (!this.supportedFeaturesDescriptor.IsInitialized) {
                    this.supportedFeaturesDescriptor.Initialize(this, SupportedFeaturesStatic, () => new CommunicationBufferLocking(this), true, 0, 255, false, null, null, null, null);
                }
                return this.supportedFeaturesDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SupportedFeaturesStatic {
            get {
                if ((PortAPIOptionStatic.SupportedFeatures == null)) {
                    PortAPIOptionStatic.SupportedFeatures = new ListDescriptorStatic("SupportedFeatures");
                }
                return PortAPIOptionStatic.SupportedFeatures;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DataTransformationStatusForwardingEnum> TransformerStatusForwarding {
            get {
                this.transformerStatusForwardingDescriptor = (this.transformerStatusForwardingDescriptor ?? new PrimitiveDescriptor<DataTransformationStatusForwardingEnum>());
                if (!this.transformerStatusForwardingDescriptor.IsInitialized) {
                    this.transformerStatusForwardingDescriptor.Initialize(this, TransformerStatusForwardingStatic, true, false, null);
                }
                return this.transformerStatusForwardingDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TransformerStatusForwardingStatic {
            get {
                if ((PortAPIOptionStatic.TransformerStatusForwarding == null)) {
                    PortAPIOptionStatic.TransformerStatusForwarding = new PrimitiveDescriptorStatic("TransformerStatusForwarding");
                }
                return PortAPIOptionStatic.TransformerStatusForwarding;
            }
        }
        
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                this.variationPointDescriptor = (this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>());
                if (!this.variationPointDescriptor.IsInitialized) {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }
                return this.variationPointDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic {
            get {
                if ((PortAPIOptionStatic.VariationPoint == null)) {
                    PortAPIOptionStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint");
                }
                return PortAPIOptionStatic.VariationPoint;
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new PortAPIOption(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // Read the properties of base class (ARObject)
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int oldChildCount = 0;
            // Read the property EnableTakeAddress
            XElement childNode = node.Element(node.Name.Namespace + "ENABLE-TAKE-ADDRESS");
            if (childNode != null) {
                this.EnableTakeAddress.Set((bool)childNode);
            }
            else if (clearNonSplits) {
                this.EnableTakeAddress.Set(null);
            }
            // Read the property ErrorHandling
            childNode = node.Element(node.Name.Namespace + "ERROR-HANDLING");
            if (childNode != null) {
                switch (childNode.Value) {
                    case "NO-TRANSFORMER-ERROR-HANDLING": {
                        this.ErrorHandling.Set(DataTransformationErrorHandlingEnum.NOTRANSFORMERERRORHANDLING);
                        break;
                    }
                    case "TRANSFORMER-ERROR-HANDLING": {
                        this.ErrorHandling.Set(DataTransformationErrorHandlingEnum.TRANSFORMERERRORHANDLING);
                        break;
                    }
                    default: {
                        break;
                    }
                }
            }
            else if (clearNonSplits) {
                this.ErrorHandling.Set(DataTransformationErrorHandlingEnum.NONE);
            }
            // Read the property IndirectApi
            childNode = node.Element(node.Name.Namespace + "INDIRECT-API");
            if (childNode != null) {
                this.IndirectApi.Set((bool)childNode);
            }
            else if (clearNonSplits) {
                this.IndirectApi.Set(null);
            }
            // Read the associates PortArgValues
            childNode = node.Element(node.Name.Namespace + "PORT-ARG-VALUES");
            if (childNode != null) {
                oldChildCount = (clearNonSplits ? 0 : this.PortArgValues.Count);
                foreach (XElement childElement in childNode.Elements(childNode.Name.Namespace + "PORT-DEFINED-ARGUMENT-VALUE")) {
                    if ((this.PortArgValues.Count == oldChildCount)) {
                        ((PortDefinedArgumentValue)this.PortArgValues.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    else {
                        ((PortDefinedArgumentValue)this.PortArgValues.ElementAt(oldChildCount)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    oldChildCount = (oldChildCount + 1);
                }
            }
            while ((clearNonSplits && (this.PortArgValues.Count > oldChildCount))) {
                this.PortArgValues.Last().Delete();
            }
            // Read the property PortRef
            childNode = node.Element(node.Name.Namespace + "PORT-REF");
            if (childNode != null) {
                this.PortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out string path, out string relatedPackage, out uint? id, out string lastKnownElementName), path, relatedPackage, id, lastKnownElementName);
            }
            else if ((clearNonSplits && (this.PortRef.Value != null))) {
                this.PortRef.Clear();
            }
            oldChildCount = 0;
            // Read the associates SupportedFeatures
            childNode = node.Element(node.Name.Namespace + "SUPPORTED-FEATURES");
            if (childNode != null) {
                oldChildCount = (clearNonSplits ? 0 : this.SupportedFeatures.Count);
                foreach (XElement childElement in childNode.Elements(childNode.Name.Namespace + "COMMUNICATION-BUFFER-LOCKING")) {
                    if ((this.SupportedFeatures.Count == oldChildCount)) {
                        ((CommunicationBufferLocking)this.SupportedFeatures.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    else {
                        ((CommunicationBufferLocking)this.SupportedFeatures.ElementAt(oldChildCount)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    oldChildCount = (oldChildCount + 1);
                }
            }
            while ((clearNonSplits && (this.SupportedFeatures.Count > oldChildCount))) {
                this.SupportedFeatures.Last().Delete();
            }
            // Read the property TransformerStatusForwarding
            childNode = node.Element(node.Name.Namespace + "TRANSFORMER-STATUS-FORWARDING");
            if (childNode != null) {
                switch (childNode.Value) {
                    case "NO-TRANSFORMER-STATUS-FORWARDING": {
                        this.TransformerStatusForwarding.Set(DataTransformationStatusForwardingEnum.NOTRANSFORMERSTATUSFORWARDING);
                        break;
                    }
                    case "TRANSFORMER-STATUS-FORWARDING": {
                        this.TransformerStatusForwarding.Set(DataTransformationStatusForwardingEnum.TRANSFORMERSTATUSFORWARDING);
                        break;
                    }
                    default: {
                        break;
                    }
                }
            }
            else if (clearNonSplits) {
                this.TransformerStatusForwarding.Set(DataTransformationStatusForwardingEnum.NONE);
            }
            // Read the aggregated VariationPoint
            childNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (childNode != null) {
                if ((this.VariationPoint.Value == null)) {
                    this.VariationPoint.SetNew(false);
                }
                ((VariationPoint)this.VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits) {
                if ((this.VariationPoint.Value != null)) {
                    this.VariationPoint.Clear();
                }
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            writeNonSplits = ((autosarProjectFile == null) || (object.ReferenceEquals(this.MainSplitCarrierRef.Value, autosarProjectFile) || !this.IsSplitable));
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            // Write the properties of base class (ARObject)
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Write the property EnableTakeAddress
            object propertyContent = this.EnableTakeAddress.Value;
            if ((propertyContent != null && writeNonSplits)) {
                writer.WriteElementString("ENABLE-TAKE-ADDRESS", ((bool)propertyContent == true? "true" : "false"));
            }
            if (writeNonSplits) {
                // Write the property ErrorHandling
                switch (this.ErrorHandling.Value) {
                    case DataTransformationErrorHandlingEnum.NOTRANSFORMERERRORHANDLING: {
                        writer.WriteElementString("ERROR-HANDLING", "NO-TRANSFORMER-ERROR-HANDLING");
                        break;
                    }
                    case DataTransformationErrorHandlingEnum.TRANSFORMERERRORHANDLING: {
                        writer.WriteElementString("ERROR-HANDLING", "TRANSFORMER-ERROR-HANDLING");
                        break;
                    }
                }
            }
            // Write the property IndirectApi
            propertyContent = this.IndirectApi.Value;
            if ((propertyContent != null && writeNonSplits)) {
                writer.WriteElementString("INDIRECT-API", ((bool)propertyContent == true? "true" : "false"));
            }
            // Write the associates PortArgValues
            if (((this.PortArgValues.Count > 0) 
                        && writeNonSplits)) {
                writer.WriteStartElement("PORT-ARG-VALUES");
                foreach (IARObject associateContent in this.PortArgValues) {
                    writer.WriteStartElement("PORT-DEFINED-ARGUMENT-VALUE");
                    associateContent.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // Write the property PortRef
            if (!string.IsNullOrEmpty(this.PortRef.AUTOSARReference.ExportInformation.Path)) {
                if ((writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.PortRef)))) {
                    XmlReaderHelper.WriteObjectReference(writer, this.PortRef.AUTOSARReference, "PORT-REF");
                }
            }
            // Write the associates SupportedFeatures
            if (((this.SupportedFeatures.Count > 0) 
                        && writeNonSplits)) {
                writer.WriteStartElement("SUPPORTED-FEATURES");
                foreach (IARObject associateContent in this.SupportedFeatures) {
                    writer.WriteStartElement("COMMUNICATION-BUFFER-LOCKING");
                    associateContent.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (writeNonSplits) {
                // Write the property TransformerStatusForwarding
                switch (this.TransformerStatusForwarding.Value) {
                    case DataTransformationStatusForwardingEnum.NOTRANSFORMERSTATUSFORWARDING: {
                        writer.WriteElementString("TRANSFORMER-STATUS-FORWARDING", "NO-TRANSFORMER-STATUS-FORWARDING");
                        break;
                    }
                    case DataTransformationStatusForwardingEnum.TRANSFORMERSTATUSFORWARDING: {
                        writer.WriteElementString("TRANSFORMER-STATUS-FORWARDING", "TRANSFORMER-STATUS-FORWARDING");
                        break;
                    }
                }
            }
            // Write the aggregated VariationPoint
            if ((this.VariationPoint.Value != null)) {
                if ((writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.VariationPoint)))) {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
            get {
                this.autosarProjectFileRefsDescriptor = (this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>());
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized) {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {
            get {
                if ((PortAPIOptionStatic.AutosarProjectFileRefs == null)) {
                    PortAPIOptionStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");
                }
                return PortAPIOptionStatic.AutosarProjectFileRefs;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef {
            get {
                this.activeSplitCarrierRefDescriptor = (this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>());
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized) {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
            get {
                if ((PortAPIOptionStatic.ActiveSplitCarrierRef == null)) {
                    PortAPIOptionStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                }
                return PortAPIOptionStatic.ActiveSplitCarrierRef;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get {
                this.mainSplitCarrierRefDescriptor = (this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>());
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized) {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
            get {
                if ((PortAPIOptionStatic.MainSplitCarrierRef == null)) {
                    PortAPIOptionStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");
                }
                return PortAPIOptionStatic.MainSplitCarrierRef;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey {
            get {
                this.readableSplitKeyDescriptor = (this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>());
                if (!this.readableSplitKeyDescriptor.IsInitialized) {
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic {
            get {
                if ((PortAPIOptionStatic.ReadableSplitKey == null)) {
                    PortAPIOptionStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                }
                return PortAPIOptionStatic.ReadableSplitKey;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = (this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>());
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized) {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic {
            get {
                if ((CollectableElementStatic.UniqueAutosarProjectFileAssignment == null)) {
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                }
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment;
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
            if ((this.AutosarProjectFileRefs.Any() || !this.IsSplitable)) {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile() {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
            get {
                return (this.Owner as ISplitCarrier);
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
            return this.AutosarProjectFileRefs;
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
            if (this.IsSplitable) {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() {
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs()) {
                file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value) {
            if (((this.Owner != null) 
                        && this.IsSplitable)) {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() {
            if (this.IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.EnableTakeAddress)) {
                this.EnableTakeAddress.Set(null);
            }
            if (!splitKeyList.Contains(this.ErrorHandling)) {
                this.ErrorHandling.Set(DataTransformationErrorHandlingEnum.NONE);
            }
            if (!splitKeyList.Contains(this.IndirectApi)) {
                this.IndirectApi.Set(null);
            }
            if (!splitKeyList.Contains(this.PortArgValues)) {
                this.PortArgValues.Clear();
            }
            if (!splitKeyList.Contains(this.PortRef)) {
                this.PortRef.Clear();
            }
            if (!splitKeyList.Contains(this.SupportedFeatures)) {
                this.SupportedFeatures.Clear();
            }
            if (!splitKeyList.Contains(this.TransformerStatusForwarding)) {
                this.TransformerStatusForwarding.Set(DataTransformationStatusForwardingEnum.NONE);
            }
            if (!splitKeyList.Contains(this.VariationPoint)) {
                this.VariationPoint.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if ((splitKeyList.Contains("ENABLE-TAKE-ADDRESS") || (node.Element(node.Name.Namespace + "ENABLE-TAKE-ADDRESS") == null))) {
                if ((splitKeyList.Contains("ERROR-HANDLING") || (node.Element(node.Name.Namespace + "ERROR-HANDLING") == null))) {
                    if ((splitKeyList.Contains("INDIRECT-API") || (node.Element(node.Name.Namespace + "INDIRECT-API") == null))) {
                        if ((!splitKeyList.Contains("PORT-ARG-VALUES") 
                                    && ((node.Element(node.Name.Namespace + "PORT-ARG-VALUES") != null) 
                                    && !(node.Element(node.Name.Namespace + "PORT-ARG-VALUES").IsEmpty)))) {
                            return true;
                        }
                        if ((splitKeyList.Contains("PORT-REF") || (node.Element(node.Name.Namespace + "PORT-REF") == null))) {
                            if ((!splitKeyList.Contains("SUPPORTED-FEATURES") 
                                        && ((node.Element(node.Name.Namespace + "SUPPORTED-FEATURES") != null) 
                                        && !(node.Element(node.Name.Namespace + "SUPPORTED-FEATURES").IsEmpty)))) {
                                return true;
                            }
                            if ((splitKeyList.Contains("TRANSFORMER-STATUS-FORWARDING") || (node.Element(node.Name.Namespace + "TRANSFORMER-STATUS-FORWARDING") == null))) {
                                return (!splitKeyList.Contains("VARIATION-POINT") 
                                            && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null));
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if ((splitKeyList.Contains(this.EnableTakeAddress) || !this.EnableTakeAddress.Value.HasValue)) {
                if ((splitKeyList.Contains(this.ErrorHandling) || (this.ErrorHandling.Value == DataTransformationErrorHandlingEnum.NONE))) {
                    if ((splitKeyList.Contains(this.IndirectApi) || !this.IndirectApi.Value.HasValue)) {
                        if ((splitKeyList.Contains(this.PortArgValues) || !this.PortArgValues.Any())) {
                            if ((splitKeyList.Contains(this.PortRef) || (this.PortRef.Value == null))) {
                                if ((splitKeyList.Contains(this.SupportedFeatures) || !this.SupportedFeatures.Any())) {
                                    if ((splitKeyList.Contains(this.TransformerStatusForwarding) || (this.TransformerStatusForwarding.Value == DataTransformationStatusForwardingEnum.NONE))) {
                                        return (!splitKeyList.Contains(this.VariationPoint) 
                                                    && (this.VariationPoint.Value != null));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        public override bool IsSplitable {
            get {
                return ((this.Owner != null) 
                            && ((BaseElement)this.Owner).IsSplitable);
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(this.PortRef);
            splitKeyList.Add(this.VariationPoint);
        }
        
        public static string ParseSplitKey(ARObject owner, XElement node) {
            string retVal = string.Empty;
            string tempString;
            tempString = owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "PORT-REF"));
            if (!string.IsNullOrEmpty(tempString)) {
                retVal = tempString;
            }
            tempString = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value.ToString();
            if (!string.IsNullOrEmpty(tempString)) {
                retVal = (retVal + ("," + tempString));
            }
            return retVal;
        }
        
        public override string SplitKey() {
            string retVal = string.Empty;
            string tempString;
            tempString = this.PortRef.AUTOSARReference.AbsolutePath();
            if (!string.IsNullOrEmpty(tempString)) {
                retVal = tempString;
            }
            tempString = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(tempString)) {
                retVal = (retVal + ("," + tempString));
            }
            return retVal;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling() {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
            HashSet<IBaseDescriptor> retVal = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if ((this.VariationPoint.Value != null)) {
                retVal.Add(this.VariationPoint.Value.ShortLabel);
            }
            return retVal;
        }
    }
}
