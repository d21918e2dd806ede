namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport {
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml;
    using System.Collections.Specialized;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    
    
    [DataContract(IsReference=true)]
    [ContextIDAttribute(101, 700, 992)]
    public class RptExecutableEntity : Identifiable, IRptExecutableEntity, ISplitCarrier, ISplittable {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> symbolBlueprintValueDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> symbolNamePatternDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IRptExecutableEntityEvent, RptExecutableEntityEvent> rptExecutableEntityEventsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment> rptReadsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment> rptWritesDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> symbolDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        
        [TransientFieldAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        
        [TransientFieldAttribute]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        
        #region Generated Code
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public RptExecutableEntity(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName {
            get {
                return "RptExecutableEntity";
            }
        }
        
        /* employ as c'tor from meta model */
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public RptExecutableEntity(string name, BaseElement owner) : 
                base(name, owner) {
        }
        
        /* employ as creation routine for late init on copy */
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected RptExecutableEntity(RptExecutableEntity source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> SymbolBlueprintValue {
            get {
                this.symbolBlueprintValueDescriptor = this.symbolBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.symbolBlueprintValueDescriptor.IsInitialized == false)) {
                    this.symbolBlueprintValueDescriptor.Initialize(this, SymbolBlueprintValueStatic);
                }
                return this.symbolBlueprintValueDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolBlueprintValueStatic {
            get {
                IPrimitiveDescriptorStatic retVal = RptExecutableEntityStatic.SymbolBlueprintValue;
                if ((retVal == null)) {
                    retVal = new PrimitiveDescriptorStatic("SymbolBlueprintValue");
                    RptExecutableEntityStatic.SymbolBlueprintValue = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> SymbolNamePattern {
            get {
                this.symbolNamePatternDescriptor = this.symbolNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.symbolNamePatternDescriptor.IsInitialized == false)) {
                    this.symbolNamePatternDescriptor.Initialize(this, SymbolNamePatternStatic);
                }
                return this.symbolNamePatternDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolNamePatternStatic {
            get {
                IPrimitiveDescriptorStatic retVal = RptExecutableEntityStatic.SymbolNamePattern;
                if ((retVal == null)) {
                    retVal = new PrimitiveDescriptorStatic("SymbolNamePattern");
                    RptExecutableEntityStatic.SymbolNamePattern = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IRptExecutableEntityEvent> RptExecutableEntityEvents {
            get {
                this.rptExecutableEntityEventsDescriptor = this.rptExecutableEntityEventsDescriptor ?? new CreateableListDescriptor<IRptExecutableEntityEvent, RptExecutableEntityEvent>();
                if ((this.rptExecutableEntityEventsDescriptor.IsInitialized == false)) {
                    this.rptExecutableEntityEventsDescriptor.Initialize(this, RptExecutableEntityEventsStatic, () => new RptExecutableEntityEvent(ElementNameHelper.CreateNewDefaultName(this, "RptExecutableEntityEvent"), this));
                }
                return this.rptExecutableEntityEventsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic RptExecutableEntityEventsStatic {
            get {
                IListDescriptorStatic retVal = RptExecutableEntityStatic.RptExecutableEntityEvents;
                if ((retVal == null)) {
                    retVal = new ListDescriptorStatic("RptExecutableEntityEvents");
                    RptExecutableEntityStatic.RptExecutableEntityEvents = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IRoleBasedMcDataAssignment> RptReads {
            get {
                this.rptReadsDescriptor = this.rptReadsDescriptor ?? new CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment>();
                if ((this.rptReadsDescriptor.IsInitialized == false)) {
                    this.rptReadsDescriptor.Initialize(this, RptReadsStatic, () => new RoleBasedMcDataAssignment(this));
                }
                return this.rptReadsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic RptReadsStatic {
            get {
                IListDescriptorStatic retVal = RptExecutableEntityStatic.RptReads;
                if ((retVal == null)) {
                    retVal = new ListDescriptorStatic("RptReads");
                    RptExecutableEntityStatic.RptReads = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<IRoleBasedMcDataAssignment> RptWrites {
            get {
                this.rptWritesDescriptor = this.rptWritesDescriptor ?? new CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment>();
                if ((this.rptWritesDescriptor.IsInitialized == false)) {
                    this.rptWritesDescriptor.Initialize(this, RptWritesStatic, () => new RoleBasedMcDataAssignment(this));
                }
                return this.rptWritesDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic RptWritesStatic {
            get {
                IListDescriptorStatic retVal = RptExecutableEntityStatic.RptWrites;
                if ((retVal == null)) {
                    retVal = new ListDescriptorStatic("RptWrites");
                    RptExecutableEntityStatic.RptWrites = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> Symbol {
            get {
                this.symbolDescriptor = this.symbolDescriptor ?? new PrimitiveDescriptor<string>();
                if ((this.symbolDescriptor.IsInitialized == false)) {
                    this.symbolDescriptor.Initialize(this, SymbolStatic, true, false, value => ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z_][a-zA-Z0-9_]*)?"));
                }
                return this.symbolDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic SymbolStatic {
            get {
                IPrimitiveDescriptorStatic retVal = RptExecutableEntityStatic.Symbol;
                if ((retVal == null)) {
                    retVal = new PrimitiveDescriptorStatic("Symbol");
                    RptExecutableEntityStatic.Symbol = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint {
            get {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if ((this.variationPointDescriptor.IsInitialized == false)) {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return this.variationPointDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic {
            get {
                IPropertyDescriptorStatic retVal = RptExecutableEntityStatic.VariationPoint;
                if ((retVal == null)) {
                    retVal = new PropertyDescriptorStatic("VariationPoint");
                    RptExecutableEntityStatic.VariationPoint = retVal;
                }
                return retVal;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<ISplittable> GetSplittables() {
            if ((this.IsSplitable == false)) {
                yield break;
            }
            foreach (ISplittable splittableRef in base.GetSplittables()) {
                yield return splittableRef;
            }
            foreach (IRptExecutableEntityEvent element in this.RptExecutableEntityEvents) {
                yield return element;
            }
            foreach (IRoleBasedMcDataAssignment element in this.RptReads) {
                yield return element;
            }
            foreach (IRoleBasedMcDataAssignment element in this.RptWrites) {
                yield return element;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new RptExecutableEntity(this, newOwner, copyProtocol);
        }
        
        /* employ as ReadFromXml */
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true) {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if (((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)) {
                this.SymbolBlueprintValue.Set((string)attribute);
            }
            else if ((clearNonSplits == true)) {
                this.SymbolBlueprintValue.Set(null);
            }

            if (((attribute = node.Attribute("NAME-PATTERN")) != null)) {
                this.SymbolNamePattern.Set((string)attribute);
            }
            else if ((clearNonSplits == true)) {
                this.SymbolNamePattern.Set(null);
            }

            XElement subNode;
            if (((subNode = node.Element(node.Name.Namespace + "RPT-EXECUTABLE-ENTITY-EVENTS")) != null)) {
                ReferrablesDictionary collectionDictionary = ReferrablesDictionary.InitializeSplittable(this.RptExecutableEntityEvents);
                int writeIndex = 0;
                int parsedIndex = 0;
                foreach (XElement subElementNode in subNode.Elements(subNode.Name.Namespace + "RPT-EXECUTABLE-ENTITY-EVENT")) {
                    ARObject referencedObject = collectionDictionary.TryGetByKey(RptExecutableEntityEvent.ParseSplitKey(this, subElementNode), ref parsedIndex);
                    if ((referencedObject == null)) {
                        referencedObject = ((ARObject)((object)this.RptExecutableEntityEvents.AddNew()));
                        ((IIdentifiable)referencedObject).Uuid.Set(null);
                        collectionDictionary.AddSplittable((ISplitCarrier)referencedObject);
                    }

                    referencedObject.TouchedByXmlRead = true;
                    referencedObject.ReadFromXml(subElementNode, ref atElement, protocol);
                    if (((this.RptExecutableEntityEvents.IsDefaultSorting == false) 
                                && (writeIndex != parsedIndex))) {
                        if ((this.RptExecutableEntityEvents.TryMove(((RptExecutableEntityEvent)(referencedObject)), writeIndex) == true)) {
                            collectionDictionary.Move(parsedIndex, writeIndex);
                        }
                    }

                    writeIndex = (writeIndex + 1);
                }
            }

            if (((this.IsSplitable == false) 
                        || (protocol.ImportMode() == true))) {
                XmlReaderHelper.DeleteUntouched(this.RptExecutableEntityEvents, true);
            }

            {
                int writeIndex = 0;
                if (((subNode = node.Element(node.Name.Namespace + "RPT-READS")) != null)) {
                    ReferrablesDictionary collectionDictionary = ReferrablesDictionary.InitializeSplittable(this.RptReads);
                    writeIndex = 0;
                    int parsedIndex = 0;
                    foreach (XElement subElementNode in subNode.Elements(subNode.Name.Namespace + "ROLE-BASED-MC-DATA-ASSIGNMENT")) {
                        ARObject referencedObject = collectionDictionary.TryGetByKey(RoleBasedMcDataAssignment.ParseSplitKey(this, subElementNode), ref parsedIndex);
                        if ((referencedObject == null)) {
                            referencedObject = ((ARObject)((object)this.RptReads.AddNew()));
                            collectionDictionary.AddSplittable((ISplitCarrier)referencedObject);
                        }

                        referencedObject.TouchedByXmlRead = true;
                        referencedObject.ReadFromXml(subElementNode, ref atElement, protocol);
                        if (((this.RptReads.IsDefaultSorting == false) 
                                    && (writeIndex != parsedIndex))) {
                            if ((this.RptReads.TryMove(((RoleBasedMcDataAssignment)(referencedObject)), writeIndex) == true)) {
                                collectionDictionary.Move(parsedIndex, writeIndex);
                            }
                        }

                        writeIndex = (writeIndex + 1);
                    }
                }

                if (((this.IsSplitable == false) 
                            || (protocol.ImportMode() == true))) {
                    XmlReaderHelper.DeleteUntouched(this.RptReads, true);
                }

                {
                    writeIndex = 0;
                    if (((subNode = node.Element(node.Name.Namespace + "RPT-WRITES")) != null)) {
                        ReferrablesDictionary collectionDictionary = ReferrablesDictionary.InitializeSplittable(this.RptWrites);
                        writeIndex = 0;
                        int parsedIndex = 0;
                        foreach (XElement subElementNode in subNode.Elements(subNode.Name.Namespace + "ROLE-BASED-MC-DATA-ASSIGNMENT")) {
                            ARObject referencedObject = collectionDictionary.TryGetByKey(RoleBasedMcDataAssignment.ParseSplitKey(this, subElementNode), ref parsedIndex);
                            if ((referencedObject == null)) {
                                referencedObject = ((ARObject)((object)this.RptWrites.AddNew()));
                                collectionDictionary.AddSplittable((ISplitCarrier)referencedObject);
                            }

                            referencedObject.TouchedByXmlRead = true;
                            referencedObject.ReadFromXml(subElementNode, ref atElement, protocol);
                            if (((this.RptWrites.IsDefaultSorting == false) 
                                        && (writeIndex != parsedIndex))) {
                                if ((this.RptWrites.TryMove(((RoleBasedMcDataAssignment)(referencedObject)), writeIndex) == true)) {
                                    collectionDictionary.Move(parsedIndex, writeIndex);
                                }
                            }

                            writeIndex = (writeIndex + 1);
                        }
                    }

                    if (((this.IsSplitable == false) 
                                || (protocol.ImportMode() == true))) {
                        XmlReaderHelper.DeleteUntouched(this.RptWrites, true);
                    }

                    if (((subNode = node.Element(node.Name.Namespace + "SYMBOL")) != null)) {
                        if (((attribute = subNode.Attribute("BLUEPRINT-VALUE")) != null)) {
                            this.SymbolBlueprintValue.Set((string)attribute);
                        }
                        else if ((clearNonSplits == true)) {
                            this.SymbolBlueprintValue.Set(null);
                        }

                        if (((attribute = subNode.Attribute("NAME-PATTERN")) != null)) {
                            this.SymbolNamePattern.Set((string)attribute);
                        }
                        else if ((clearNonSplits == true)) {
                            this.SymbolNamePattern.Set(null);
                        }

                        this.Symbol.Set((subNode.Value == string.Empty) 
                                        ? null 
                                        : subNode.Value);
                    }
                    else if ((clearNonSplits == true)) {
                        this.Symbol.Set(null);
                    }

                    if (((subNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)) {
                        if ((this.VariationPoint.Value == null)) {
                            this.VariationPoint.SetNew();
                        }

                        ((ARObject)((object)this.VariationPoint.Value)).ReadFromXml(subNode, ref atElement, protocol);
                    }
                    else {
                        if ((clearNonSplits == true)) {
                            if ((this.VariationPoint.Value != null)) {
                                this.VariationPoint.Clear();
                            }
                        }
                    }
                }
            }
        }
        
        /* employ as WriteToXml */
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            writeNonSplits = ((autosarProjectFile == null) 
                        || ((this.MainSplitCarrierRef.Value == autosarProjectFile) 
                        || (this.IsSplitable == false)));
            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.RptExecutableEntityEvents.Count > 0)) {
                if (((this.IsSplitable == false) 
                            || ((autosarProjectFile == null) 
                            || this.RptExecutableEntityEvents.Any((i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))))) {
                    writer.WriteStartElement("RPT-EXECUTABLE-ENTITY-EVENTS");
                    foreach (IRptExecutableEntityEvent item in this.RptExecutableEntityEvents) {
                        if (((this.IsSplitable == false) 
                                    || ((autosarProjectFile == null) 
                                    || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)))) {
                            writer.WriteStartElement("RPT-EXECUTABLE-ENTITY-EVENT");
                            ((IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if ((this.RptReads.Count > 0)) {
                if (((this.IsSplitable == false) 
                            || ((autosarProjectFile == null) 
                            || this.RptReads.Any((i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))))) {
                    writer.WriteStartElement("RPT-READS");
                    foreach (IRoleBasedMcDataAssignment item in this.RptReads) {
                        if (((this.IsSplitable == false) 
                                    || ((autosarProjectFile == null) 
                                    || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)))) {
                            writer.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT");
                            ((IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if ((this.RptWrites.Count > 0)) {
                if (((this.IsSplitable == false) 
                            || ((autosarProjectFile == null) 
                            || this.RptWrites.Any((i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))))) {
                    writer.WriteStartElement("RPT-WRITES");
                    foreach (IRoleBasedMcDataAssignment item in this.RptWrites) {
                        if (((this.IsSplitable == false) 
                                    || ((autosarProjectFile == null) 
                                    || ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)))) {
                            writer.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT");
                            ((IARObject)(item)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (((writeNonSplits == true) 
                        || ((splitKeyList != null) 
                        && splitKeyList.Contains(this.Symbol)))) {
                if (((string.IsNullOrEmpty(this.SymbolBlueprintValue.Value) == false) 
                            || (string.IsNullOrEmpty(this.SymbolNamePattern.Value) == false))) {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(this.Symbol, "[a-zA-Z_][a-zA-Z0-9_]*", this.SymbolBlueprintValue, this.SymbolNamePattern)) {
                        writer.WriteStartElement("SYMBOL");
                        if ((string.IsNullOrEmpty(this.SymbolBlueprintValue.Value) == false)) {
                            writer.WriteAttributeString("BLUEPRINT-VALUE", this.SymbolBlueprintValue.Value);
                        }

                        if ((string.IsNullOrEmpty(this.SymbolNamePattern.Value) == false)) {
                            writer.WriteAttributeString("NAME-PATTERN", this.SymbolNamePattern.Value);
                        }

                        writer.WriteString(this.Symbol.Value);
                        writer.WriteEndElement();
                    }
                }
                else {
                    if ((string.IsNullOrEmpty(this.Symbol.Value) == false)) {
                        writer.WriteElementString("SYMBOL", this.Symbol.Value);
                    }
                }
            }

            if ((this.VariationPoint.Value != null)) {
                if (((writeNonSplits == true) 
                            || ((splitKeyList != null) 
                            && splitKeyList.Contains(this.VariationPoint)))) {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)(this.VariationPoint.Value)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

        }
        
        /* employ as OnCollectionChanged */
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item) {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if ((action == NotifyCollectionChangedAction.Reset)) {
                if (((descriptor == this.RptExecutableEntityEvents) 
                            || ((descriptor == this.RptReads) 
                            || (descriptor == this.RptWrites)))) {
                    this.InternalFireStructureChangedToAutosarProjectFiles();
                }
            }

        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs {
            get {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if ((this.autosarProjectFileRefsDescriptor.IsInitialized == false)) {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic {
            get {
                IListDescriptorStatic retVal = RptExecutableEntityStatic.AutosarProjectFileRefs;
                if ((retVal == null)) {
                    retVal = new ListDescriptorStatic("AutosarProjectFileRefs");
                    RptExecutableEntityStatic.AutosarProjectFileRefs = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic {
            get {
                IPropertyDescriptorStatic retVal = RptExecutableEntityStatic.ActiveSplitCarrierRef;
                if ((retVal == null)) {
                    retVal = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    RptExecutableEntityStatic.ActiveSplitCarrierRef = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef {
            get {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if ((this.mainSplitCarrierRefDescriptor.IsInitialized == false)) {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic {
            get {
                IPropertyDescriptorStatic retVal = RptExecutableEntityStatic.MainSplitCarrierRef;
                if ((retVal == null)) {
                    retVal = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    RptExecutableEntityStatic.MainSplitCarrierRef = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic {
            get {
                IReadOnlyPropertyDescriptorStatic retVal = RptExecutableEntityStatic.ReadableSplitKey;
                if ((retVal == null)) {
                    retVal = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    RptExecutableEntityStatic.ReadableSplitKey = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment {
            get {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if ((this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized == false)) {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, this.HasUniqueAutosarProjectFile);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic {
            get {
                IReadOnlyPropertyDescriptorStatic retVal = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if ((retVal == null)) {
                    retVal = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = retVal;
                }
                return retVal;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override System.Collections.Generic.IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs() {
            if (((this.AutosarProjectFileRefs.Any() == false) 
                        && this.IsSplitable)) {
                return base.GetAutosarProjectFileRefs();
            }

            return this.AutosarProjectFileRefs;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile() {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file) {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier {
            get {
                return (base.Owner as ISplitCarrier);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() {
            return this.AutosarProjectFileRefs;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent) {
            if (this.IsSplitable) {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement() {
            foreach (IAutosarProjectFile autosarProjectFile in this.GetAutosarProjectFileRefs()) {
                autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol) {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value) {
            if (((base.Owner != null) 
                        && this.IsSplitable)) {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles() {
            if (this.IsSplitable) {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.Symbol) == false)) {
                this.Symbol.Set(null);
            }

            if ((splitKeyList.Contains(this.VariationPoint) == false)) {
                this.VariationPoint.Clear();
            }

        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList) == true) {
                return true;
            }

            return (((splitKeyList.Contains("SYMBOL") == false) && (node.Element(node.Name.Namespace + "SYMBOL") != null)) 
                        || ((splitKeyList.Contains("VARIATION-POINT") == false) && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null)));
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList) == true) {
                return true;
            }

            return ((splitKeyList.Contains(this.Symbol) == false) && (this.Symbol.Value != null) 
                        || ((splitKeyList.Contains(this.VariationPoint) == false) && (this.VariationPoint.Value != null)));
        }
        
        public override bool IsSplitable {
            get {
                return ((base.Owner != null) 
                            && base.Owner.IsSplitable);
            }
        }
        
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) {
            splitKeyList.Add(base.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }
        
        public static string ParseSplitKey(ARObject owner, XElement node) {
            string splitKey = string.Empty;
            string splitKeyPart = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if ((string.IsNullOrEmpty(splitKeyPart) == false)) {
                splitKey = splitKeyPart;
            }

            splitKeyPart = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if ((string.IsNullOrEmpty(splitKeyPart) == false)) {
                splitKey = (splitKey + ("," + splitKeyPart));
            }

            return splitKey;
        }
        
        public override string SplitKey() {
            string splitKey = string.Empty;
            string splitKeyPart;
            if ((string.IsNullOrEmpty(splitKeyPart = base.ShortName.Value) == false)) {
                splitKey = splitKeyPart;
            }

            splitKeyPart = this.VariationPoint.Value?.ShortLabel.Value;
            if ((string.IsNullOrEmpty(splitKeyPart) == false)) {
                splitKey = (splitKey + ("," + splitKeyPart));
            }

            return splitKey;
        }
        
        protected override void DeleteNonSplitPropertiesSpecialHandling() {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)((object)this.VariationPoint.Value))?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors() {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if ((this.VariationPoint.Value != null)) {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
        
        public override System.Collections.Generic.IEnumerable<IBaseDescriptor> SplittableListDescriptors {
            get {
                foreach (IBaseDescriptor element in base.SplittableListDescriptors) {
                    yield return element;
                }

                yield return this.RptExecutableEntityEvents;
                yield return this.RptReads;
                yield return this.RptWrites;
            }
        }
        #endregion
    }
}
