namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.Core;
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Resources;
	using System.Windows.Markup;
	using System.Xml;
	using System.Xml.Linq;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Collections.Generic;
	using System.Linq;
    
	#region CLASS
	/// <summary>
	/// CLASS VariableAccess
	/// </summary>

	/// <summary>
	/// Entity factory information.<br />
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 284)]
	public class VariableAccess : AbstractAccessPoint, IVariableAccess, AccessCount.AccessCountSubtypes.IAccessPointRef    	{
		[GeneratedCode("AR", "")]
		/// <summary>
		/// Descriptor of the property 'accessedVariable'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef> accessedVariableDescriptor = null;

		[GeneratedCode("AR", "")]
		/// <summary>
		/// Descriptor of the primitive 'scope'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<VariableAccessScopeEnum> scopeDescriptor = null;

		[GeneratedCode("AR", "")]
		/// <summary>
		/// Descriptor of the property 'variationPoint'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		/// <summary>
		/// Descriptor of the property 'autosarProjectFileRefs'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue-3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		/// <summary>
		/// Descriptor of the property 'activeSplitCarrierRef'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue-3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		/// <summary>
		/// Descriptor of the property 'mainSplitCarrierRef'.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue-3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		/// <summary>
		/// Descriptor of the read only property 'readableSplitKey'.
		/// </summary>
		[TransientField]
		private ReadOnlyPropertyDescriptor<String> readableSplitKeyDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		/// <summary>
		/// Descriptor of the read only property 'uniqueAutosarProjectFileAssignment'.
		/// </summary>
		[TransientField]
		private ReadOnlyPropertyDescriptor<Boolean> uniqueAutosarProjectFileAssignmentDescriptor = null;

		/// <summary>
		/// Gets message instance if not all relevant data is provided.
		/// </summary>
		/// <returns>RawMessage</returns>
		public RawMessage GetCleanUpReason()
		{
			if (AccessedVariable.Value == null) return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonPropertyNotSetMessage("AccessedVariable");
			if (AccessedVariable.Value.AutosarVariableIref.Value == null && AccessedVariable.Value.LocalVariableRef.Value == null) return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedVariable.AutosarVariableIref/LocalVariableRef");
			if (AccessedVariable.Value.AutosarVariableIref.Value != null) {
				if (AccessedVariable.Value.AutosarVariableIref.Value.PortPrototypeRef.Value == null) return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedVariable.AutosarVariableIref.PortPrototypeRef");
				if (AccessedVariable.Value.AutosarVariableIref.Value.TargetDataPrototypeRef.Value == null) return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
			}	
			return null;					
		}

		/// <summary>
		/// Sets to port element.		
		/// </summary>
		/// <param name="port">The port.</param>
		/// <param name="element">The element.</param>
		internal void SetToPortElement(IPortPrototype port, VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef element)
		{
			IVariableInAtomicSWCTypeInstanceRef autosarVariable = AccessedVariable.SetNew(false).AutosarVariableIref.SetNew(false);
			autosarVariable.PortPrototypeRef.Set((VariableInAtomicSWCTypeInstanceRefSubtypes.IPortPrototypeRef)port);
			autosarVariable.TargetDataPrototypeRef.Set(element);
		}

		/// <summary>
		/// Determines whether is set to port element.		
		/// </summary>
		/// <param name="port">The port.</param>
		/// <param name="element">The element.</param>
		/// <returns>true, if set to port element</returns>
		internal bool IsSetToPortElement(IPortPrototype port, VariableInAtomicSWCTypeInstanceRefSubtypes.ITargetDataPrototypeRef element)
		{
			return port.Equals(AccessedVariable.Value?.AutosarVariableIref.Value?.PortPrototypeRef.Value) && 
					 element.Equals(AccessedVariable.Value?.AutosarVariableIref.Value?.TargetDataPrototypeRef.Value); 
		}

		/// <summary>
		/// Tries to name the access after the port and the data element it accesses (Port_Element), numbered if a sibling bears that name.
		/// </summary>
		/// <returns>The check result of setting the short name; empty if the access refers to no port element.</returns>
		internal ElementCheckResult TrySetGeneratedShortName()
		{
			var iref = AccessedVariable.Value?.AutosarVariableIref.Value;
			if (iref?.PortPrototypeRef.Value == null || iref.TargetDataPrototypeRef.Value == null)
				return ElementCheckResult.Empty;
			var name = iref.PortPrototypeRef.Value.ShortName.Value + "_" + iref.TargetDataPrototypeRef.Value.ShortName.Value;
			return ShortName.TrySet(ElementNameHelper.GenerateDefaultName(name, name, ElementNameHelper.CollectUsedNames(Owner, this)));
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="VariableAccess"/> class.<br />
		/// </summary>
		/// <param name="owner">The owner of this element.</param>
[GeneratedCode("AR", "")]
		public VariableAccess( BaseElement owner ) : this( ElementNameHelper.CreateNewDefaultName(owner, VariableAccess.DefaultName), owner ) {}

		/// <summary>
		/// Gets the default name of elements from this type.
		/// </summary>
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			// get
			get { return "VariableAccess"; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VariableAccess"/> class.<br />
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="owner">The owner.</param>
[GeneratedCode("AR", "")]
		public VariableAccess( string name, BaseElement owner ) : base( name, owner ) {}

		/// <summary>
		/// For ARXML deserialization.
		/// </summary>
		/// <param name="source">The source.</param>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		[GeneratedCode("AR", "")]
		protected VariableAccess(VariableAccess source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {}

        /// <summary>
        /// Gets the 'accessedVariable' property.
        /// </summary>
				[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IAutosarVariableRef> AccessedVariable
        {
            get
            {
				accessedVariableDescriptor = accessedVariableDescriptor ?? new CreateablePropertyDescriptor<IAutosarVariableRef, AutosarVariableRef>();
				if (!accessedVariableDescriptor.IsInitialized)
		        {
			        accessedVariableDescriptor.Initialize(this, AccessedVariableStatic, delegate { return new AutosarVariableRef(this); });
        		}
		          return accessedVariableDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the 'accessedVariable'-property
        /// </summary>
				[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic AccessedVariableStatic
        {
	        get
            {
				if (VariableAccessStatic.AccessedVariable == null)
        					VariableAccessStatic.AccessedVariable = new PropertyDescriptorStatic("AccessedVariable");
				return VariableAccessStatic.AccessedVariable;
            }
		}
        /// <summary>
        /// Gets the 'scope' primitive.
        /// </summary>
				[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<VariableAccessScopeEnum> Scope
        {
            get
            {
				scopeDescriptor = scopeDescriptor ?? new PrimitiveDescriptor<VariableAccessScopeEnum>();
				if (!scopeDescriptor.IsInitialized)
		        {
			        scopeDescriptor.Initialize(this, ScopeStatic);
        		}
		          return scopeDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the 'scope'-primitive
        /// </summary>
				[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic ScopeStatic
        {
	        get
            {
				if (VariableAccessStatic.Scope == null)
        					VariableAccessStatic.Scope = new PrimitiveDescriptorStatic("Scope");
				return VariableAccessStatic.Scope;
            }
		}
        /// <summary>
        /// Gets the 'variationPoint' property.
        /// </summary>
				[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
				variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
				if (!variationPointDescriptor.IsInitialized)
		        {
			        variationPointDescriptor.Initialize(this, VariationPointStatic, delegate { return new VariationPoint(this); });
        		}
		          return variationPointDescriptor;
            }
        }

        /// <summary>
        /// Descriptor for the 'variationPoint'-property
        /// </summary>
				[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic VariationPointStatic
        {
	        get
            {
				if (VariableAccessStatic.VariationPoint == null)
        					VariableAccessStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint");
				return VariableAccessStatic.VariationPoint;
            }
		}
		/// <summary>
		/// Creates the instance of this type.
		/// </summary>
		/// <param name="newOwner">The new owner.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns></returns>
[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new VariableAccess(this, newOwner, copyProtocol);
		}

        /// <summary>
        /// Reads current node from the given XElement.<br />
        /// </summary>
        /// <param name="node">The XElement for reading.</param>
        /// <param name="atElement">The current choice element.</param>
        /// <param name="protocol">The read protocol.</param>
        /// <param name="clearNonSplits">Determines whether clear non-splittable elements.</param>
		public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, Boolean clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement element;
			if ((element = node.Element(node.Name.Namespace + "ACCESSED-VARIABLE")) != null)
			{
				if (AccessedVariable.Value == null) AccessedVariable.SetNew(false);
				AccessedVariable.Value.ReadFromXml(element, ref atElement, protocol, true);
			} else { if (clearNonSplits && AccessedVariable.Value != null) AccessedVariable.Clear(); }
			if ((element = node.Element(node.Name.Namespace + "SCOPE")) != null)
			{
				switch (element.Value)
				{
					case "COMMUNICATION-INTER-ECU":	 Scope.Set(VariableAccessScopeEnum.COMMUNICATION_INTER_ECU);break;
					case "COMMUNICATION-INTRA-PARTITION":	 Scope.Set(VariableAccessScopeEnum.COMMUNICATION_INTRA_PARTITION);break;
					case "INTER-PARTITION-INTRA-ECU":	 Scope.Set(VariableAccessScopeEnum.INTER_PARTITION_INTRA_ECU);break;
				}
			} else if (clearNonSplits) Scope.Set(VariableAccessScopeEnum.UNSET);
			if ((element = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
			{
				if (VariationPoint.Value == null) VariationPoint.SetNew(false);
				VariationPoint.Value.ReadFromXml(element, ref atElement, protocol, true);
			} else { if (clearNonSplits && VariationPoint.Value != null) VariationPoint.Clear(); }
		}

		/// <summary>
		/// Writes current element to the given XmlWriter.<br />
		/// </summary>
		/// <param name="writer">The XmlWriter.</param>
		/// <param name="autosarProjectFile">The AUTOSAR project file where this element is contained in. If the parameter is null, all elements will be written. If not null, only elements (and this element) will be written that are stored in this file.</param>
		/// <param name="writeNonSplits">Determines whether write non splittables in this file.</param>
		/// <param name="splitKeyList">The split key list. All property descriptors that are stored in this list will be written.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = (null == autosarProjectFile) || (MainSplitCarrierRef.Value == autosarProjectFile) || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (AccessedVariable.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(AccessedVariable)))
				{
					writer.WriteStartElement("ACCESSED-VARIABLE");
					AccessedVariable.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (writeNonSplits)
			{
				switch (Scope.Value)
				{
					case VariableAccessScopeEnum.COMMUNICATION_INTER_ECU: writer.WriteElementString("SCOPE", "COMMUNICATION-INTER-ECU"); break;
					case VariableAccessScopeEnum.COMMUNICATION_INTRA_PARTITION: writer.WriteElementString("SCOPE", "COMMUNICATION-INTRA-PARTITION"); break;
					case VariableAccessScopeEnum.INTER_PARTITION_INTRA_ECU: writer.WriteElementString("SCOPE", "INTER-PARTITION-INTRA-ECU"); break;
                }
			}
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Descriptor of the property 'autosarProjectFileRefs'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			// get
			get
			{
				autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// Descriptor for collection 'autosarProjectFileRefs'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			// get
			get
			{
				if (VariableAccessStatic.AutosarProjectFileRefs == null)
					VariableAccessStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");
				return VariableAccessStatic.AutosarProjectFileRefs;
			}
		}

		/// <summary>
		/// Descriptor for property 'activeSplitCarrierRef'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			// get
			get
			{
				if (VariableAccessStatic.ActiveSplitCarrierRef == null)
					VariableAccessStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
				return VariableAccessStatic.ActiveSplitCarrierRef;
			}
		}

		/// <summary>
		/// Descriptor of the property 'mainSplitCarrierRef'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			// get
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// Descriptor for property 'mainSplitCarrierRef'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			// get
			get
			{
				if (VariableAccessStatic.MainSplitCarrierRef == null)
					VariableAccessStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");
				return VariableAccessStatic.MainSplitCarrierRef;
			}
		}

		/// <summary>
		/// Descriptor for property 'readableSplitKey'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			// get
			get
			{
				if (VariableAccessStatic.ReadableSplitKey == null)
					VariableAccessStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
				return VariableAccessStatic.ReadableSplitKey;
			}
		}

		/// <summary>
		/// Descriptor for read only property 'uniqueAutosarProjectFileAssignment'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<Boolean> UniqueAutosarProjectFileAssignment
		{
			// get
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<Boolean>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// Descriptor for read only property 'uniqueAutosarProjectFileAssignment'.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			// get
			get
			{
				if (CollectableElementStatic.UniqueAutosarProjectFileAssignment == null)
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
				return CollectableElementStatic.UniqueAutosarProjectFileAssignment;
			}
		}

		/// <summary>
		/// Gets all AUTOSAR project file elements that contains this splittable.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any() || !IsSplitable)
				return AutosarProjectFileRefs;
			return base.GetAutosarProjectFileRefs();
		}

		/// <summary>
		/// Determines whether this instance is assigned exactly to one AUTOSAR project file.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public Boolean HasUniqueAutosarProjectFile()
		{
			return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
		}

		/// <summary>
		/// Determines whether the specified AUTOSAR project file is belongs to this instance.
		/// </summary>
		/// <param name="file">The AUTOSAR project file.</param>
		/// <returns>True, if the specified AUTOSAR project file is belongs to this instance.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public Boolean BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
		}

		/// <summary>
		/// Moves this object from the source AUTOSAR project file to the target AUTOSAR project file.
		/// </summary>
		/// <param name="source">The source AUTOSAR project file.</param>
		/// <param name="target">The target AUTOSAR project file.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			Splittables.MoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Determines whether this instance can be moved from an AUTOSAR project file to another AUTOSAR project file.
		/// </summary>
		/// <param name="source">The source AUTOSAR project file.</param>
		/// <param name="target">The target AUTOSAR project file.</param>
		/// <returns>True, if this instance can be moved from the source AUTOSAR project file to specified target AUTOSAR project file.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
		{
			return Splittables.CanMoveToAutosarProjectFile(this, source, target);
		}

		/// <summary>
		/// Moves this object to the specified target AUTOSAR project file. If this object is splittable and already added to other AUTOSAR project files, they will be removed.
		/// </summary>
		/// <param name="target">The target AUTOSAR project file.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			Splittables.MoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Determines whether this instance can be added to an AUTOSAR project file.
		/// </summary>
		/// <param name="target">The target AUTOSAR project file.</param>
		/// <returns>True, if this instance can be moved to the specified target AUTOSAR project file only.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
		{
			return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
		}

		/// <summary>
		/// Adds this object to specified target AUTOSAR project file.
		/// </summary>
		/// <param name="target">The target AUTOSAR project file.</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			Splittables.AddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Determines whether this instance can be added to an AUTOSAR project file.
		/// </summary>
		/// <param name="target">The target AUTOSAR project file.</param>
		/// <returns>True, if this instance can be added to the specified target AUTOSAR project file.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		/// <summary>
		/// Gets the AUTOSAR project file for a new splittable element derived from this one in case of a split.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		/// <summary>
		/// Gets the owner SplitCarrier.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier
		{
			get
			{
				return Owner as ISplitCarrier;
			}
		}

		/// <summary>
		/// Inner AUTOSAR project file reference handling for FMX feature.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		/// <summary>
		/// Inner AUTOSAR project file reference handling for FMX feature.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		/// <summary>
		/// Inner AUTOSAR project file reference handling for FMX feature.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		/// <summary>
		/// Inits element into its own AUTOSAR project file if the structure is new created or a new model is created.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}
		}

		/// <summary>
		/// The delete element.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			// Fire events to the AUTOSAR project files, as references will be deleted
			foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
			{
				file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}

			base.DeleteElement();
		}

		/// <summary>
		/// Initialization after a copy.
		/// </summary>
		/// <param name="copyProtocol">Copy protocol</param>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			
			this.AutosarProjectFileRefs.Clear();
		}

		/// <summary>
		/// Sets the owner.
		/// </summary>
		/// <param name="value">The new owner.</param>
		/// <returns>ElementCheckResult.</returns>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if ((this.Owner != null) && (this.IsSplitable))
			{
				Splittables.StoreForMove(this);
			}

			return base.TrySetOwner(value);
		}

		/// <summary>
		/// Intenal.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				Splittables.FireStructureChangedToAutosarProjectFiles(this);
			}
		}

		/// <summary>
		/// Internal delete non split properies.		
		/// </summary>
		/// <param name="splitKeyList">Split key  list.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(AccessedVariable)) AccessedVariable.Clear();
			if (!splitKeyList.Contains(Scope)) Scope.Set(VariableAccessScopeEnum.UNSET);
			if (!splitKeyList.Contains(VariationPoint)) VariationPoint.Clear();
		}

		/// <summary>
		/// Determines whether has non splits.		
		/// </summary>
		/// <param name="node">The node.</param>
		/// <param name="splitKeyList">The  split key list.</param>
		/// <returns>true, if non splits</returns>
		protected override Boolean HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList)) return true;
			if ((!splitKeyList.Contains("ACCESSED-VARIABLE")&&(node.Element(node.Name.Namespace + "ACCESSED-VARIABLE")!=null))) return true;
			if ((!splitKeyList.Contains("SCOPE")&&(node.Element(node.Name.Namespace + "SCOPE")!=null))) return true;
			if ((!splitKeyList.Contains("VARIATION-POINT")&&(node.Element(node.Name.Namespace + "VARIATION-POINT")!=null))) return true;
			return false;
		}

		/// <summary>
		/// Determines whether has non splits.		
		/// </summary>
		/// <param name="splitKeyList">The  split key list.</param>
		/// <returns>true, if non splits</returns>
		protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList)) return true;
			if ((!splitKeyList.Contains(AccessedVariable)&&(AccessedVariable.Value!=null))) return true;
			if ((!splitKeyList.Contains(Scope)&&(Scope.Value!=VariableAccessScopeEnum.UNSET))) return true;
			if ((!splitKeyList.Contains(VariationPoint)&&(VariationPoint.Value!=null))) return true;
			return false;
		}
		/// <summary>
		/// Determines whether this instance is splitable.		
		/// </summary>
		/// <returns>true, if splitable</returns>
		public override Boolean IsSplitable
		{
			get { return this.Owner != null && this.Owner is IRunnableEntity && this.Owner.IsSplitable; }
		}

		/// <summary>
		/// Fills split key list.		
		/// </summary>
		/// <param name="splitKeyList">The  split key list.</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList) 
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		/// <summary>
		/// Parses split key.		
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="node">The node.</param>
		/// <returns>Parsed split key.</returns>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			String sk = String.Empty;
			String nsk;
			if (!String.IsNullOrEmpty(nsk = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)) sk = nsk;
			if (!String.IsNullOrEmpty(nsk = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)) sk = sk + "," + nsk;
			return sk;
		}

		/// <summary>
		/// Gets the split key.		
		/// </summary>
		/// <returns>The split key.</returns>
		public override string SplitKey()
		{
			String sk = string.Empty;
			String nsk;
			if (!String.IsNullOrEmpty(nsk = ShortName.Value)) sk = nsk;
			if (!String.IsNullOrEmpty(nsk = VariationPoint.Value?.ShortLabel.Value)) sk = sk + "," + nsk;
			return sk;
		}

		/// <summary>
		/// Deletes the non split properties special handling.		
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		/// <summary>
		/// Internals the readable split key notification descriptors.		
		/// </summary>
		/// <returns>Result.</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> splitReadableKey = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null) splitReadableKey.Add(VariationPoint.Value.ShortLabel);
			return splitReadableKey;
		}	
	}
	#endregion CLASS
}
