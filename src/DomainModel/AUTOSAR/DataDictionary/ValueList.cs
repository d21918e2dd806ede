/*
 * Models a value list that holds plain doubles in V and numerical value variation points in Vf.
 * Both lists are tied to one mixed-content descriptor that this element also exposes. Each
 * instance descriptor is fetched through its property getter, which stores it in its backing field
 * and initializes it against a static descriptor shared through ValueListStatic. ReadFromXml fills
 * V and Vf from child elements, while WriteToXml writes the mixed-content elements instead of the
 * two lists directly. The split-key overrides use a set of descriptors or element names to decide
 * which properties are cleared or count as holding data.
 */
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary {
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an element
    /// reached twice in the graph is written once and referenced after that.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 143)]
    public class ValueList : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.IValueList {
        /// <summary>
        /// Backing field for MixedContent, always read through that getter. Order=int.MaxValue-2
        /// places it after members that have no explicit order.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue-2)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentDescriptor mixedContentDescriptor;
        
        /// <summary>
        /// Backing field for Vf, typed with the concrete NumericalValueVariationPoint so the
        /// descriptor can create items, while the getter hands out only the interface type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint> vfDescriptor;
        
        /// <summary>
        /// Backing field for V, a list of primitive doubles with no per-item element objects.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<double> vDescriptor;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ValueList(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner) {
        }
        /// <summary>
        /// Used only by CreateElementForCopy; all copying is left to the base constructor with the
        /// given copy protocol.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected ValueList(ValueList source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentDescriptor MixedContent {
            get {
                // The result of DefaultIfNull is written back to the field before IsInitialized is
                // checked. Initialize therefore runs only while the stored descriptor reports it
                // is not initialized, and later reads return the same stored descriptor.
                this.mixedContentDescriptor = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentDescriptor)(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentDescriptor.DefaultIfNull(this.mixedContentDescriptor)));
                if ((false == this.mixedContentDescriptor.IsInitialized)) {
                    // Binds the descriptor to this element and to the shared static
                    // MixedContentStatic metadata.
                    this.mixedContentDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueList.MixedContentStatic, true, 0, 255, false);
                }
                return this.mixedContentDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentDescriptorStatic MixedContentStatic {
            get {
                // Reads the shared cache first and creates a static descriptor named
                // "MixedContent" only when the cache holds null, storing it so later calls reuse
                // it.
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentDescriptorStatic _result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.MixedContent;
                if ((_result == null)) {
                    _result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentDescriptorStatic("MixedContent");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.MixedContent = _result;
                }
                return _result;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint> Vf {
            get {
                this.vfDescriptor = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint>)(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.INumericalValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint>.DefaultIfNull(this.vfDescriptor)));
                if ((false == this.vfDescriptor.IsInitialized)) {
                    // The factory gives each new item this element as its owner. The last argument
                    // is a callback, not a value, so MixedContent is only fetched, and if needed
                    // initialized, when the list descriptor calls it.
                    this.vfDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueList.VfStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.NumericalValueVariationPoint(this), true, 0, 255, false, ()=> this.MixedContent);
                }
                return this.vfDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic VfStatic {
            get {
                // Same cache-or-create pattern as MixedContentStatic, keyed by the name "Vf" in
                // ValueListStatic.
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic _result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.Vf;
                if ((_result == null)) {
                    _result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("Vf");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.Vf = _result;
                }
                return _result;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptor<double> V {
            get {
                this.vDescriptor = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<double>)(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptor<double>.DefaultIfNull(this.vDescriptor)));
                if ((false == this.vDescriptor.IsInitialized)) {
                    // Unlike Vf, no item factory is passed because entries are doubles. The
                    // MixedContent callback is passed the same way, so both lists refer to this
                    // element's one mixed-content descriptor.
                    this.vDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueList.VStatic, true, 0, 255, false, ()=> this.MixedContent);
                }
                return this.vDescriptor;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptorStatic VStatic {
            get {
                // Same cache-or-create pattern, producing a primitive-list static descriptor named
                // "V".
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveListDescriptorStatic _result = global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.V;
                if ((_result == null)) {
                    _result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveListDescriptorStatic("V");
                    global::torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary.ValueListStatic.V = _result;
                }
                return _result;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // Builds the copy through the protected copy constructor, with newOwner becoming the
            // copy's owner.
            return new ValueList(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true) {
            // The base class reads its own part of the node first. After that, the lists are
            // optionally cleared and refilled from the child elements.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // With clearNonSplits true, a repeated read replaces V and Vf. With false, the entries
            // read here are appended after the existing ones.
            if (clearNonSplits) {
                this.Vf.Clear();
                this.V.Clear();
            }
            // Goes through all child nodes in document order. Text and comment nodes fail the
            // XElement cast and are skipped, and elements with other local names fall to the empty
            // default case.
            foreach (global::System.Xml.Linq.XNode subNode in node.Nodes()) {
                global::System.Xml.Linq.XElement xmlElement = subNode as global::System.Xml.Linq.XElement;
                if ((xmlElement != null)) {
                    switch (xmlElement.Name.LocalName) {
                        case "VF":
                            // AddNew(false) appends a new variation point, which then reads its
                            // own content from the VF element.
                            this.Vf.AddNew(false).ReadFromXml(xmlElement, ref atElement, protocol);
                            break;
                        case "V":
                            // ReadCustomDouble yields a nullable double, and GetValueOrDefault
                            // stores 0.0 whenever it returns null. For example, children
                            // <V>1</V><V>2.5</V> append 1.0 and then 2.5 to V.
                            this.V.Add(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(xmlElement, this).GetValueOrDefault());
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            // V and Vf are not written here directly. Once the base has written its part, output
            // comes only from the mixed-content elements, and only when writeNonSplits is true.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((this.MixedContent != null) 
                        && writeNonSplits)) {
                foreach (global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentElement mixedContent in this.MixedContent.MixedContentElements) {
                    // Direct cast to the concrete type, so an IMixedContentElement of any other
                    // implementation throws InvalidCastException.
                    global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentElement element = ((global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.MixedContentElement)(mixedContent));
                    // An entry whose ArAttribute is "MixedContent" is written without a wrapping
                    // element. Any other entry gets a start and end tag named by XmlElementName.
                    if ((element.ArAttribute != "MixedContent")) {
                        writer.WriteStartElement(element.XmlElementName());
                    }
                    torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteMixedContent(element, writer);
                    if ((element.ArAttribute != "MixedContent")) {
                        writer.WriteEndElement();
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears MixedContent, Vf and V, but only those whose descriptor is not in splitKeyList.
        /// This runs after the base has handled its own properties.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((false == splitKeyList.Contains(this.MixedContent))) {
                this.MixedContent.Clear();
            }
            if ((false == splitKeyList.Contains(this.Vf))) {
                this.Vf.Clear();
            }
            if ((false == splitKeyList.Contains(this.V))) {
                this.V.Clear();
            }
        }
        
        /// <summary>
        /// Checks the XML rather than the object. Child names are built in the node's own
        /// namespace, and Element returns only the first matching child, so only that one is
        /// inspected.
        /// </summary>
        protected override bool HasNonSplits(global::System.Xml.Linq.XElement node, global::System.Collections.Generic.HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            // A VF child counts only if "VF" is not a split key and the element has content.
            // IsEmpty is true for an element with no content.
            if (((false == splitKeyList.Contains("VF")) 
                        && (node.Element((node.Name.Namespace + "VF")) != null) 
                        && !(node.Element((node.Name.Namespace + "VF")).IsEmpty))) {
                return true;
            }
            // Once a first V child exists and "V" is not a split key, its emptiness decides the
            // result. For example, a node whose only child is <V/> gives false, and <V>3</V> gives
            // true.
            if (((false == splitKeyList.Contains("V")) 
                        && (node.Element((node.Name.Namespace + "V")) != null))) {
                return !(node.Element((node.Name.Namespace + "V")).IsEmpty);
            }
            return false;
        }
        
        /// <summary>
        /// Checks the in-memory state. Each descriptor not listed in splitKeyList counts when LINQ
        /// Any finds at least one entry, and reading each property here also initializes its
        /// descriptor.
        /// </summary>
        protected override bool HasNonSplits(global::System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            // MixedContent is checked before Vf and V, so a non-empty mixed-content list returns
            // true without looking at the two value lists.
            if (((false == splitKeyList.Contains(this.MixedContent)) 
                        && this.MixedContent.Any())) {
                return true;
            }
            if (((false == splitKeyList.Contains(this.Vf)) 
                        && this.Vf.Any())) {
                return true;
            }
            // V is checked last, so false is returned only when the base and all three checks find
            // nothing to report.
            if (((false == splitKeyList.Contains(this.V)) 
                        && this.V.Any())) {
                return true;
            }
            return false;
        }
    }
}
