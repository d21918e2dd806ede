/*
 * Holds an access count entry with three optional parts and reads and writes them as XML: a
 * reference to an access point, a positive-integer value and a variation point. Each part lives in
 * a descriptor field. Its property creates that field on first read and binds it to a static
 * descriptor cached in AccessCountStatic. ReadFromXml lets the base class read first, then fills
 * or clears each part from its child element. WriteToXml follows the same order. Which parts
 * outside the split key get cleared or written depends on the main split carrier and on the list
 * FillSplitKeyList builds.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 968)]
    public partial class AccessCount : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.IAccessCount
    {
        /// <summary>
        /// The DataContract order int.MaxValue - 3 serializes this field after members without an
        /// explicit order. The field stays null until AccessPointRef is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order=int.MaxValue -3)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountSubtypes.IAccessPointRef> accessPointRefDescriptor;

        /// <summary>
        /// Backing descriptor for Value. It is null until the Value property is first read, and
        /// EmitDefaultValue = false leaves it out of serialized output while it is null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint> valueDescriptor;

        /// <summary>
        /// Backing descriptor for VariationPoint. The short label of the variation point it holds
        /// is the split key used by SplitKey and ParseSplitKey.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        /// <summary>
        /// Attaches the new entry to owner through the base constructor. No descriptor is built
        /// here; each one is created only when its property is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public AccessCount(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
        : base(owner)
        {
        }

        /// <summary>
        /// Copy constructor reached through CreateElementForCopy. Its body adds nothing, so
        /// whatever is taken over from source is handled by the base constructor with the given
        /// copy protocol.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected AccessCount(global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCount source, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        : base(source, newOwner, copyProtocol)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountSubtypes.IAccessPointRef> AccessPointRef
        {
            get
            {
                // Creates the descriptor on the first read and stores it. Later reads return the
                // same instance, so each entry has one descriptor per part.
                this.accessPointRefDescriptor = this.accessPointRefDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountSubtypes.IAccessPointRef>();
                
                if (!this.accessPointRefDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this entry and to the shared AccessPointRefStatic.
                    // The IsInitialized check keeps later reads from binding it a second time.
                    this.accessPointRefDescriptor.Initialize(this, AccessPointRefStatic, true);
                }
                return this.accessPointRefDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic AccessPointRefStatic
        {
            get
            {
                // The static descriptor is created on first use and cached in AccessCountStatic.
                // Every AccessCount then shares that one instance, keyed by the name
                // "AccessPointRef".
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.AccessPointRef ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.AccessPointRef=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("AccessPointRef"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint> Value
        {
            get
            {
                this.valueDescriptor = this.valueDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint>();
                
                if (!this.valueDescriptor.IsInitialized)
                {
                    // Unlike AccessPointRef, this descriptor also receives a factory. The factory
                    // builds a PositiveIntegerValueVariationPoint owned by this entry, which gives
                    // the descriptor a way to create a new value.
                    this.valueDescriptor.Initialize(this, ValueStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint(this), true);
                }
                return this.valueDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ValueStatic
        {
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.Value ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.Value=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("Value"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    // Same pattern as Value, except the factory produces a VariationPoint owned by
                    // this entry.
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true);
                }
                return this.variationPointDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.VariationPoint ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountStatic.VariationPoint=new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("VariationPoint"));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Calls the protected copy constructor, so the copy keeps the concrete AccessCount
            // type under its new owner.
            return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCount(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(global::System.Xml.Linq.XElement node, ref uint atElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The caller's clearNonSplits is replaced by the protocol's answer for this node.
            // Whether absent parts are cleared is therefore decided by main split carrier
            // handling, not by the caller.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // Base content is read before this type's parts. atElement is passed by reference into
            // the base read and into each nested read, so all of them share one counter.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            global::System.Xml.Linq.XElement element;
            // Each part follows one rule: if its element is present, the part is set from it; if
            // the element is absent, the part is cleared only when clearNonSplits is true and a
            // value exists. Example: a split node holding only VARIATION-POINT, read with
            // clearNonSplits false, leaves an existing AccessPointRef and Value untouched.
            if ((element = node.Element((node.Name.Namespace + "ACCESS-POINT-REF"))) != null)
            {
                this.AccessPointRef.Set(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(element));
            }
            else if(clearNonSplits && this.AccessPointRef.Value != null)
            {
                this.AccessPointRef.Clear();
            }
            if ((element = node.Element((node.Name.Namespace + "VALUE"))) != null)
            {
                // An existing value is reused and read into in place. A new one is made only when
                // none exists, so Value.Value is non-null for the read below.
                if(this.Value.Value == null)
                {
                    this.Value.SetNew(false);
                }
    			this.Value.Value.ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && this.Value.Value != null)
            {
                this.Value.Clear();
            }
            if ((element = node.Element((node.Name.Namespace + "VARIATION-POINT"))) != null)
            {
                // Same create-if-missing step as for Value, so an existing variation point keeps
                // its identity when re-read.
                if(this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }
    			this.VariationPoint.Value.ReadFromXml(element, ref atElement, protocol);
            }
            else if(clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(global::System.Xml.XmlWriter writer, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            // Replaces the passed-in flag. Non-split parts are written when there is no target
            // file, when this entry's main split carrier is the target file, or when the entry is
            // not splittable.
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            // The passed-in list is replaced by a fresh set that this type fills with
            // VariationPoint only. So when writeNonSplits is false, VARIATION-POINT is the only
            // one of the three parts that can be written.
            this.FillSplitKeyList(splitKeyList = new global::System.Collections.Generic.HashSet<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The reference is written only when its export path is neither null nor empty;
            // otherwise no ACCESS-POINT-REF element appears.
            if (!string.IsNullOrEmpty(this.AccessPointRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList?.Contains(this.AccessPointRef) ?? false)))
            {
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, this.AccessPointRef.AUTOSARReference, "ACCESS-POINT-REF");
            }
            
            if (this.Value.Value != null && (writeNonSplits || (splitKeyList?.Contains(this.Value) ?? false)))
            {
                // The wrapper element is opened here and closed after the child writes. The child
                // therefore writes only the inner content of VALUE.
                writer.WriteStartElement("VALUE");
                this.Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
            
            if (this.VariationPoint.Value != null && (writeNonSplits || (splitKeyList?.Contains(this.VariationPoint) ?? false)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                writer.WriteEndElement();
            }
        }
    }
}
