using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 154)]
    public partial class TextValueSpecification : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.ITextValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> valueBlueprintValueDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> valueDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        protected override void Configure()
        {
            base.Configure();
            this.ShortLabel.Set("TextValue");
        }
        
        /// <summary>
        /// returns string representation of the reference value
        /// </summary>
        public override string ReadableString()
        {
            if ((this.Value.Value != null))
            {
                return this.Value.Value;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// test for equalness
        /// </summary>
        public override bool ValueEqualsImpl(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IValueSpecification toCompare)
        {
            torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification textValue = toCompare as torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification;
            if ((textValue != null))
            {
                return (string.Compare(this.Value.Value, textValue.Value.Value, System.StringComparison.InvariantCulture) == 0);
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// check if the value is physical
        /// </summary>
        public override bool IsPhysical()
        {
            return false;
        }
        
        /// <summary>
        /// Computes internal value if possible
        /// </summary>
        public override System.Nullable<double> GetResultingInternalScalar(torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod compuMethod, bool treatValueAsPhysical)
        {
            if (((compuMethod != null) 
                        && (this.Value.Value != null)))
            {
                return compuMethod.ComputeSymbolicValue(this.Value.Value);
            }
            else
            {
                return default(System.Nullable<double>);
            }
        }
        
        /// <summary>
        /// TextValueSpecification constructor
        /// </summary>
        /// <param name="owner">Owner of this model element</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public TextValueSpecification(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// TextValueSpecification copy constructor
        /// </summary>
        /// <param name="source">Source of the copy operation</param>
        /// <param name="newOwner">New owner of the copy</param>
        /// <param name="copyProtocol">Protocol object</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected TextValueSpecification(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// ValueBlueprintValue returns a descriptor for the property ValueBlueprintValue
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> ValueBlueprintValue
        {
            get
            {
                this.valueBlueprintValueDescriptor = (this.valueBlueprintValueDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>());
                if ((this.valueBlueprintValueDescriptor.IsInitialized == false))
                {
                    this.valueBlueprintValueDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification.ValueBlueprintValueStatic);
                }
                return this.valueBlueprintValueDescriptor;
            }
        }
        
        /// <summary>
        /// ValueBlueprintValue returns a static descriptor for the property ValueBlueprintValue
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ValueBlueprintValueStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ValueBlueprintValue;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("ValueBlueprintValue");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ValueBlueprintValue = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Value returns a descriptor for the property Value
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Value
        {
            get
            {
                this.valueDescriptor = (this.valueDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string>());
                if ((this.valueDescriptor.IsInitialized == false))
                {
                    this.valueDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification.ValueStatic);
                }
                return this.valueDescriptor;
            }
        }
        
        /// <summary>
        /// Value returns a static descriptor for the property Value
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ValueStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.Value;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Value");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.Value = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Copy constructor like clone except new owner.
        /// </summary>
        /// <param name="newOwner">new, logically surrounding object.</param>
        /// <param name="copyProtocol">Protocol of the copy operation</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification(this, newOwner, copyProtocol);
        }
        
        /// <summary>
        /// read content of an xml node for the element's properties into the current element
        /// </summary>
        /// <param name="node">The xml node for the current element</param>
        /// <param name="atElement">The index of the next arxml element to handle.</param>
        /// <param name="protocol">Protocol object</param>
        /// <param name="clearNonSplits">Whether nonsplits should be cleared</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XAttribute srcXAttrib;
            srcXAttrib = node.Attribute("BLUEPRINT-VALUE");
            if ((srcXAttrib != null))
            {
                this.ValueBlueprintValue.Set(((string)(srcXAttrib)));
            }
            else if (clearNonSplits)
            {
                this.ValueBlueprintValue.Set(null);
            }
            System.Xml.Linq.XElement VALUE = node.Element((node.Name.Namespace + "VALUE"));
            if ((VALUE != null))
            {
                srcXAttrib = VALUE.Attribute("BLUEPRINT-VALUE");
                if ((srcXAttrib != null))
                {
                    this.ValueBlueprintValue.Set(((string)(srcXAttrib)));
                }
                else if (clearNonSplits)
                {
                    this.ValueBlueprintValue.Set(null);
                }
                this.Value.Set(((VALUE.Value == string.Empty) 
                                ? null : 
                                VALUE.Value));
            }
            else if (clearNonSplits)
            {
                this.Value.Set(null);
            }
        }
        
        /// <summary>
        /// Write content of the element's properties to xml
        /// </summary>
        /// <param name="writer">The xml writer object</param>
        /// <param name="autosarProjectFile">The current AUTOSAR project file</param>
        /// <param name="writeNonSplits">A value indicating whether non split content should be written.</param>
        /// <param name="splitKeyList">A list of split keys indicating wich elements should be written.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) 
                        || ((this.MainSplitCarrierRef.Value == autosarProjectFile) 
                        || (this.IsSplitable == false)));
            splitKeyList = new System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((writeNonSplits 
                        || ((splitKeyList != null) 
                        && splitKeyList.Contains(this.Value))))
            {
                if ((string.IsNullOrEmpty(this.ValueBlueprintValue.Value) == false))
                {
                    writer.WriteStartElement("VALUE");
                    if ((string.IsNullOrEmpty(this.ValueBlueprintValue.Value) == false))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ValueBlueprintValue.Value);
                    }
                    writer.WriteString(this.Value.Value);
                    writer.WriteEndElement();
                }
                else
                {
                    if ((string.IsNullOrEmpty(this.Value.Value) == false))
                    {
                        writer.WriteElementString("VALUE", this.Value.Value);
                    }
                }
            }
        }
        
        /// <summary>
        /// AutosarProjectFileRefs returns a descriptor for the property AutosarProjectFileRefs
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = (this.autosarProjectFileRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>());
                if ((this.autosarProjectFileRefsDescriptor.IsInitialized == false))
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification.AutosarProjectFileRefsStatic);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        /// <summary>
        /// AutosarProjectFileRefs returns a static descriptor for the property AutosarProjectFileRefs
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.AutosarProjectFileRefs;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.AutosarProjectFileRefs = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// ActiveSplitCarrierRef returns a static descriptor for the property ActiveSplitCarrierRef
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ActiveSplitCarrierRef;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ActiveSplitCarrierRef = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// MainSplitCarrierRef returns a descriptor for the property MainSplitCarrierRef
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = (this.mainSplitCarrierRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>());
                if ((this.mainSplitCarrierRefDescriptor.IsInitialized == false))
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecification.MainSplitCarrierRefStatic);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        /// <summary>
        /// MainSplitCarrierRef returns a static descriptor for the property MainSplitCarrierRef
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.MainSplitCarrierRef;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.MainSplitCarrierRef = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// ReadableSplitKey returns a static descriptor for the property ReadableSplitKey
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ReadableSplitKey;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.TextValueSpecificationStatic.ReadableSplitKey = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// UniqueAutosarProjectFileAssignment returns a descriptor for the property UniqueAutosarProjectFileAssignment
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = (this.uniqueAutosarProjectFileAssignmentDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>());
                if ((this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized == false))
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile());
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        
        /// <summary>
        /// UniqueAutosarProjectFileAssignment returns a static descriptor for the property UniqueAutosarProjectFileAssignment
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if ((result == null))
                {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }
                return result;
            }
        }
        
        /// <summary>
        /// Returns the current set of AUTOSAR project files referencing the current splittable element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if ((this.AutosarProjectFileRefs.Any() || (this.IsSplitable == false)))
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        
        /// <summary>
        /// Checks whether the current splittable element is unique in regard of splittable elements in Autosar project files.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        /// <summary>
        /// Checks if the current Entity belongs to a given AUTOSAR project file.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        
        /// <summary>
        /// Moves the current Entity from one AUTOSAR project file to another.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Checks if the current Entity may be moved another AUTOSAR project file.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Moves the current Entity to a new AUTOSAR project file and removes all other assignments.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Checks if the current Entity may be moved to a new AUTOSAR project file and has otherwise no assignments.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Assigns the current Entity to an additional AUTOSAR project file. Called by the UI. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, default(System.Guid));
        }
        
        /// <summary>
        /// Checks whether the current Entity may be assigned to an additional AUTOSAR project file. Called by the UI. 
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        /// <summary>
        /// Gets the AUTOSAR project file for a new splittable element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        /// <summary>
        /// Owner as split carrier.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return (this.Owner as torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier);
            }
        }
        
        /// <summary>
        /// Bare internal functionality for set AutosarProjectFile.
        /// </summary>
        /// <param name="target">TheAutosarProjectFile</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// Bare internal functionality for remove Splittable.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        /// <summary>
        /// Gets the AUTOSAR project files collection.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        
        /// <summary>
        /// Initialize splitables and their containers.
        /// </summary>
        /// <param name="suppressEvent">Wheter to suppress triggering the StructureChanged event or not.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        /// <summary>
        /// Template method for handling custom delete actions.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        
        /// <summary>
        /// Template method for handling custom post copy-construction code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// Template method for custom owner setter functionality.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement value)
        {
            if (((this.Owner != null) 
                        && this.IsSplitable))
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Fires the event on all containers of the SW-C description element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        
        /// <summary>
        /// Delete all nonsplit properties recursively.
        /// </summary>
        /// <param name="splitKeyList">The list of split keys. They will not be deleted.</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.Value) == false))
            {
                this.Value.Set(null);
            }
        }
        
        /// <summary>
        /// Check if a node has any non split content
        /// </summary>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains("VALUE") == false) 
                        && (node.Element((node.Name.Namespace + "VALUE")) != null)))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Check if this element has any non split content
        /// </summary>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Value) == false) 
                        && (this.Value.Value != null)))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// goes into split mode if possible
        /// </summary>
        public override bool IsSplitable
        {
            get
            {
                if ((this.Owner != null))
                {
                    if (((this.Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IArrayValueSpecification) 
                                || ((this.Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRecordValueSpecification) 
                                || (this.Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecification))))
                    {
                        return this.Owner.IsSplitable;
                    }
                }
                return false;
            }
        }
        
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.VariationPoint);
        }
        
        /// <summary>
        /// Gets the SplitKey for a <c>node</c>
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="node">the XElement used to acquire split key</param>
        public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
        {
            return node.Element((node.Name.Namespace + "VARIATION-POINT"))?.Element((node.Name.Namespace + "SHORT-LABEL"))?.Value;
        }
        
        public override string SplitKey()
        {
            return this.VariationPoint.Value?.ShortLabel.Value;
        }
        
        /// <summary>
        /// Delete all nonsplit properties which require special handling recursively
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
                                    this.VariationPoint.Value?.DeleteNonSplitProperties();
                                }

        protected override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> descriptors = ((System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors()));
                        if ((this.VariationPoint.Value != null))
                        {
                            descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return descriptors;
        }
    }
}
