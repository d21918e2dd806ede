#pragma warning disable 0108

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Xml;
    using System.Xml.Linq;
    using System.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    
    /// <summary>
    /// What the split carriers that give an element a role have in common: the ROLE, the reference to
    /// the element that plays it (its XML tag given by the derived class) and the VARIATION-POINT.
    /// </summary>
    /// <typeparam name="TRef">The type of the element that plays the role.</typeparam>
    [DataContract(IsReference=true)]
    public abstract class RoleBasedSplitCarrier<TRef> : ARObject, ISplitCarrier
        where TRef : class
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        protected RoleBasedSplitCarrier(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Constructor used for copying.
        /// </summary>
        /// <param name="source">Element used as source.</param>
        /// <param name="newOwner">The element's new owner.</param>
        /// <param name="copyProtocol">A copy protocol.</param>
        [GeneratedCode("AR", "")]
        protected RoleBasedSplitCarrier(RoleBasedSplitCarrier<TRef> source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> roleBlueprintValueDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the primitive attribute RoleBlueprintValue.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> RoleBlueprintValue
        {
            get
            {
                roleBlueprintValueDescriptor = roleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleBlueprintValueDescriptor.IsInitialized)
                {
                    roleBlueprintValueDescriptor.Initialize(this, RoleBlueprintValueStatic, true, false, null);
                }
                return roleBlueprintValueDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleBlueprintValueStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.RoleBlueprintValue ?? (RoleBasedSplitCarrierStatic.RoleBlueprintValue = new PrimitiveDescriptorStatic("RoleBlueprintValue"));
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> roleNamePatternDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the primitive attribute RoleNamePattern.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> RoleNamePattern
        {
            get
            {
                roleNamePatternDescriptor = roleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleNamePatternDescriptor.IsInitialized)
                {
                    roleNamePatternDescriptor.Initialize(this, RoleNamePatternStatic, true, false, null);
                }
                return roleNamePatternDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleNamePatternStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.RoleNamePattern ?? (RoleBasedSplitCarrierStatic.RoleNamePattern = new PrimitiveDescriptorStatic("RoleNamePattern"));
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<string> roleDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the primitive attribute Role.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> Role
        {
            get
            {
                roleDescriptor = roleDescriptor ?? new PrimitiveDescriptor<string>();
                if (!roleDescriptor.IsInitialized)
                {
                    roleDescriptor.Initialize(this, RoleStatic, true, false, value  =>
                        ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") &&
                        ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
                }
                return roleDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoleStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.Role ?? (RoleBasedSplitCarrierStatic.Role = new PrimitiveDescriptorStatic("Role"));
            }
        }
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ARPropertyDescriptor<TRef> roleRefDescriptor;
        
        /// <summary>
        /// Gets the reference to the element that plays the role.
        /// </summary>
        protected IARPropertyDescriptor<TRef> RoleRef
        {
            get
            {
                roleRefDescriptor = roleRefDescriptor ?? new ARPropertyDescriptor<TRef>();
                if (!roleRefDescriptor.IsInitialized)
                {
                    roleRefDescriptor.Initialize(this, RoleRefStatic, true, false, false, false, null, null);
                }
                return roleRefDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of the reference to the element that plays the role.
        /// </summary>
        protected abstract IPropertyDescriptorStatic RoleRefStatic { get; }

        /// <summary>
        /// Gets the XML tag of the reference to the element that plays the role.
        /// </summary>
        protected abstract string RoleRefTag { get; }
        
        /// <summary>
        /// Gets whether the schema puts the reference to the element that plays the role before the ROLE.
        /// </summary>
        protected virtual bool RoleRefBeforeRole => false;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the aggregator property VariationPoint.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false);
                }
                return variationPointDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.VariationPoint ?? (RoleBasedSplitCarrierStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        
        /// <summary>
        /// Initializes the element from XML.
        /// </summary>
        /// <param name="node">XML element</param>
        /// <param name="atElement">Index of current element</param>
        /// <param name="protocol">Instance of the XmlReadProtocol class to control and protocol the read operation</param>
        /// <param name="clearNonSplits">Should non split objects be cleared?</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XAttribute attribute;
            if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
            {
                RoleBlueprintValue.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                RoleBlueprintValue.Set(null);
            }
            if ((attribute = node.Attribute("NAME-PATTERN")) != null)
            {
                RoleNamePattern.Set((string)attribute);
            }
            else if (clearNonSplits)
            {
                RoleNamePattern.Set(null);
            }
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "ROLE")) != null)
            {
                if ((attribute = element.Attribute("BLUEPRINT-VALUE")) != null)
                {
                    RoleBlueprintValue.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    RoleBlueprintValue.Set(null);
                }
                if ((attribute = element.Attribute("NAME-PATTERN")) != null)
                {
                    RoleNamePattern.Set((string)attribute);
                }
                else if (clearNonSplits)
                {
                    RoleNamePattern.Set(null);
                }
                Role.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if (clearNonSplits)
            {
                Role.Set(null);
            }
            if ((element = node.Element(node.Name.Namespace + RoleRefTag)) != null)
            {
                string path;
                string dest;
                uint? at;
                string index;
                RoleRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out path, out dest, out at, out index), path, dest, at, index);
            }
            else if (clearNonSplits && RoleRef.Value != null)
            {
                RoleRef.Clear();
            }
            if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(element, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the element in Autosar-XML format.
        /// </summary>
        /// <param name="writer">Xml output writer</param>
        /// <param name="autosarProjectFile">Autosar project file into which the file is serialized.</param>
        /// <param name="writeNonSplits">Should the non split properties be written?</param>
        /// <param name="splitKeyList">A set of property descriptors to write, if they have any content</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || (IsSplitable == false);
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (RoleRefBeforeRole)
            {
                WriteRoleRef(writer, writeNonSplits, splitKeyList);
            }
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Role)))
            {
                if (!string.IsNullOrEmpty(this.RoleBlueprintValue.Value) || !string.IsNullOrEmpty(this.RoleNamePattern.Value))
                {
                    if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Role, "[a-zA-Z][a-zA-Z0-9_]*", RoleBlueprintValue, RoleNamePattern))
                    {
                        writer.WriteStartElement("ROLE");
                        if (!string.IsNullOrEmpty(this.RoleBlueprintValue.Value))
                        {
                                writer.WriteAttributeString("BLUEPRINT-VALUE", this.RoleBlueprintValue.Value);
                        }
                        if (!string.IsNullOrEmpty(this.RoleNamePattern.Value))
                        {
                                writer.WriteAttributeString("NAME-PATTERN", this.RoleNamePattern.Value);
                        }
                        writer.WriteString(this.Role.Value);
                        writer.WriteEndElement();
                    }
                }
                else if (!string.IsNullOrEmpty(this.Role.Value))
                {
                    writer.WriteElementString("ROLE", this.Role.Value);
                }
            }
            if (!RoleRefBeforeRole)
            {
                WriteRoleRef(writer, writeNonSplits, splitKeyList);
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
            }
        }
        
        /// <summary>
        /// Writes the reference to the element that plays the role.
        /// </summary>
        private void WriteRoleRef(XmlWriter writer, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (!string.IsNullOrEmpty(this.RoleRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RoleRef)))
                {
                        XmlReaderHelper.WriteObjectReference(writer, RoleRef.AUTOSARReference, RoleRefTag);
                }
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the list of non-containment references AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor of the list AutosarProjectFileRefs as static descriptor
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.AutosarProjectFileRefs ?? (RoleBasedSplitCarrierStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the reference ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
                }
                return this.activeSplitCarrierRefDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor of the reference ActiveSplitCarrierRef as static descriptor.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.ActiveSplitCarrierRef ?? (RoleBasedSplitCarrierStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the non-containment reference MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor of the property MainSplitCarrierRef as static descriptor
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.MainSplitCarrierRef ?? (RoleBasedSplitCarrierStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientFieldAttribute]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the readonly property ReadableSplitKey.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if (!this.readableSplitKeyDescriptor.IsInitialized)
                {
                    this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
                }
                return this.readableSplitKeyDescriptor;
            }
        }
        
        /// <summary>
        /// Descriptor of the property ReadableSplitKey as static descriptor
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return RoleBasedSplitCarrierStatic.ReadableSplitKey ?? (RoleBasedSplitCarrierStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [TransientFieldAttribute]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        
        /// <summary>
        /// Property descriptor providing access to the readonly property UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, this.HasUniqueAutosarProjectFile, false);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        
        /// <summary>
        /// Returns all AUTOSAR project file refs for an element
        /// </summary>
        /// <returns>list of AUTOSAR project file refs</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            else
            {
                return base.GetAutosarProjectFileRefs();
            }
        }
        
        /// <summary>
        /// Checks whether a splittable belongs only to one AUTOSAR project file
        /// </summary>
        /// <returns>true if it belongs only to one AUTOSAR project file</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        /// <summary>
        /// Moves a splittable from one AUTOSAR project file to another
        /// </summary>
        /// <param name="source">source AUTOSAR project file</param>
        /// <param name="target">target AUTOSAR project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Checks if the object can be moved from one AUTOSAR project file to another
        /// </summary>
        /// <param name="source">source AUTOSAR project file</param>
        /// <param name="target">target AUTOSAR project file</param>
        /// <returns>a check result that specifies if it can be moved</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Moves a splittable to an Autosar project file only
        /// </summary>
        /// <param name="target">the target Autosar project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Checks whether the splittable can be moved to an Autosar project file only
        /// </summary>
        /// <param name="target">the target Autosar project file</param>
        /// <returns>an element check result that specifies if it can be moved</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        
        /// <summary>
        /// Adds a splittable to an AUTOSAR project file
        /// </summary>
        /// <param name="target">target AUTOSAR project file</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
        }
        
        /// <summary>
        /// Checks whether a splittable can be added to an AUTOSAR project file
        /// </summary>
        /// <param name="target">target AUTOSAR project file</param>
        /// <returns>an element check result that specifies if it can be added</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        
        /// <summary>
        /// Gets the AUTOSAR project file for new splittables
        /// </summary>
        /// <returns>AUTOSAR project files</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        
        /// <summary>
        /// Gets the splittable owner.
        /// </summary>
        /// <value>the splittable owner</value>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
        
        /// <summary>
        /// Bare internal method which sets the internal autosar project file ref without any side effects
        /// </summary>
        /// <param name="target">autosar project file ref</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// Bare internal method to remove an internal autosar project file ref without any side effects
        /// </summary>
        /// <param name="target">autosar project file ref</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        
        /// <summary>
        /// Bare internal method which gets the internal autosar project file refs without any side effects.
        /// </summary>
        /// <returns>the internal autosar project file refs</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        
        /// <summary>
        /// Init AUTOSAR project files for the object
        /// </summary>
        /// <param name="suppressEvent">if set to true no event will be fired</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        
        /// <summary>
        /// Deleting the element
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }
        
        /// <summary>
        /// Initialize element after was copied
        /// </summary>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        
        /// <summary>
        /// Tries to set another object as owner of the current element
        /// </summary>
        /// <param name="value">New owner</param>
        /// <returns>Check result of the operation.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if ((this.Owner != null) && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }
            return base.TrySetOwner(value);
        }
        
        /// <summary>
        /// Fires the structure changed event to the instance of the Autosar project files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        
        /// <summary>
        /// Deletes the properties from an element which do not belong to the split key list
        /// </summary>
        /// <param name="splitKeyList">A list which contains all descriptors whose properties should not be deleted</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (splitKeyList.Contains(Role) == false)
            {
                Role.Set(null);
            }
            if (splitKeyList.Contains(RoleRef) == false)
            {
                RoleRef.Clear();
            }
            if (splitKeyList.Contains(VariationPoint) == false)
            {
                VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Checks whether there are other properties in the split node than specified in the list.
        /// </summary>
        /// <param name="node">XML element that will be analyzed.</param>
        /// <param name="splitKeyList">The list of non-split element blocks.</param>
        /// <returns>true, if there are other properties in the split node than specified in the list</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains("ROLE") || (node.Element(node.Name.Namespace + "ROLE") == null))
            {
                if (splitKeyList.Contains(RoleRefTag) || (node.Element(node.Name.Namespace + RoleRefTag) == null))
                {
                    if (splitKeyList.Contains("VARIATION-POINT") || (node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Checks whether there are other properties in an element than specified in the list.
        /// </summary>
        /// <param name="splitKeyList">The list of non-split element blocks.</param>
        /// <returns>true, if there are other properties in the split node than specified in the list</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (splitKeyList.Contains(Role) || (Role.Value == null))
            {
                if (splitKeyList.Contains(RoleRef) || (RoleRef.Value == null))
                {
                    if (splitKeyList.Contains(VariationPoint) || (VariationPoint.Value == null))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Returns the runtime information if an object is splitable, i.e. can be stored into an autosar project file.
        /// </summary>
        /// <value>True if element is splitable. False if element is not splitable.</value>
        public override bool IsSplitable
        {
            get
            {
                if (this.Owner != null)
                {
                    if (this.IsSplitableOwner(this.Owner))
                    {
                        return this.Owner.IsSplitable;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets whether the element is split together with an owner of this kind.
        /// </summary>
        /// <param name="owner">The owner of the element.</param>
        protected abstract bool IsSplitableOwner(BaseElement owner);
        
        /// <summary>
        /// Fills the split key list.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.VariationPoint);
        }
        
        /// <summary>
        /// Parses the split key.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="node">The node.</param>
        /// <returns>the ParseSplitKey</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }
        
        /// <summary>
        /// Returns the splitkey for one element.
        /// </summary>
        /// <returns>the split key</returns>
        public override string SplitKey()
        {
            return VariationPoint.Value?.ShortLabel.Value;
        }
        
        /// <summary>
        /// Deletes the non split properties special handling.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        
        /// <summary>
        /// Internal method for determining the datasource for ReadableSplitKey.
        /// </summary>
        /// <returns>NotificationDescriptors</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var ret = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
                ret.Add(VariationPoint.Value.ShortLabel);
            return ret;
        }
    }
}
