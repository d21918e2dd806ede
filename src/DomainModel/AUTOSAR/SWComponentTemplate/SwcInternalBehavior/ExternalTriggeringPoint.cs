namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using System.Collections.Generic;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.Core;
	
		/// <summary>
		///	<para class="XML-Block">
		///		<span class="XML-Tag">&lt;EXTERNAL-TRIGGERING-POINT&gt;</span>
		///	</para>
		///	<para>This element defines where a port defined trigger occurs in the internal behavior of an atomic software component.</para>
		///	<para class="XML-Block">
		///		<span class="XML-Tag">&lt;/EXTERNAL-TRIGGERING-POINT&gt;</span>
		///	</para>
		/// </summary>
		[DataContract(IsReference = true)]
		[ContextID(101, 700, 285)]
		public class ExternalTriggeringPoint : ARObject, IExternalTriggeringPoint, IHasIdentCaption
		{
			protected override void Configure()
			{
				base.Configure();
				
				// <IDENT>
				Ident.SetNew(true);
			}

			public IIdentCaption GetIdentCaption()
			{
				IExternalTriggeringPointIdent ident;

				if (!this.Ident.TryGet(out ident))
				{
					return null;
				}

				return ident;
			}


			public RawMessage GetCleanUpReason()
			{
				if (this.TriggerIref.Value == null) 
				{ 
					return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("TriggerIref");
				}

				if (this.TriggerIref.Value.ContextPPortRef.Value == null)
				{
					return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("TriggerIref.ContextPPortRef");
				}

				if (this.TriggerIref.Value.TargetTriggerRef.Value == null)
				{
					return SoftwareSystemsMessages.CleanUpReasonReferenceNotSetMessage("TriggerIref.TargetTriggerRef");
				}

				return null;
			}
			
			[GeneratedCode("AR", "")]
			public ExternalTriggeringPoint(BaseElement owner)
			: base(owner)
			{
			}
			
			#region IdentDescriptorMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false)]
			[GeneratedCode("AR", "")]
			private CreateablePropertyDescriptor<IExternalTriggeringPointIdent, ExternalTriggeringPointIdent> identDescriptor;
		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IExternalTriggeringPointIdent> Ident
			{
				get
				{
					this.identDescriptor = this.identDescriptor ?? new CreateablePropertyDescriptor<IExternalTriggeringPointIdent, ExternalTriggeringPointIdent>();
		
					if (!this.identDescriptor.IsInitialized)
					{
						this.identDescriptor.Initialize(
							owner: this, 
							descriptorStatic: IdentStatic, 
							create: () => { return new ExternalTriggeringPointIdent(ElementNameHelper.CreateNewDefaultName(this, "Ident"), owner: this); } ,
							checkSetNew: null,
							checkClear: null);
					}
		
					return this.identDescriptor;
				}
			}
		
			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic IdentStatic
			{
				get
				{
					IPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.Ident;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new PropertyDescriptorStatic("Ident");
						ExternalTriggeringPointStatic.Ident = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			
			#region TriggerIrefDescriptorMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false)]
			[GeneratedCode("AR", "")]
			private CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef> triggerIrefDescriptor;
		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef> TriggerIref
			{
				get
				{
					this.triggerIrefDescriptor = this.triggerIrefDescriptor ?? new CreateablePropertyDescriptor<IPTriggerInAtomicSwcTypeInstanceRef, PTriggerInAtomicSwcTypeInstanceRef>();
		
					if (!this.triggerIrefDescriptor.IsInitialized)
					{
						this.triggerIrefDescriptor.Initialize(
							owner: this, 
							descriptorStatic: TriggerIrefStatic, 
							create: () => { return new PTriggerInAtomicSwcTypeInstanceRef(owner: this); } ,
							checkSetNew: null,
							checkClear: null);
					}
		
					return this.triggerIrefDescriptor;
				}
			}
		
			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic TriggerIrefStatic
			{
				get
				{
					IPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.TriggerIref;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new PropertyDescriptorStatic("TriggerIref");
						ExternalTriggeringPointStatic.TriggerIref = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			
			#region VariationPointDescriptorMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false)]
			[GeneratedCode("AR", "")]
			private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
		
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
			{
				get
				{
					this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
		
					if (!this.variationPointDescriptor.IsInitialized)
					{
						this.variationPointDescriptor.Initialize(
							owner: this, 
							descriptorStatic: VariationPointStatic, 
							create: () => { return new VariationPoint(owner: this); } ,
							checkSetNew: null,
							checkClear: null);
					}
		
					return this.variationPointDescriptor;
				}
			}
		
			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic VariationPointStatic
			{
				get
				{
					IPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.VariationPoint;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new PropertyDescriptorStatic("VariationPoint");
						ExternalTriggeringPointStatic.VariationPoint = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			
			[GeneratedCode("AR", "")]
			public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
			{
				return new ExternalTriggeringPoint(this, newOwner, copyProtocol);
			}
			
			[GeneratedCode("AR", "")]
			protected ExternalTriggeringPoint(ExternalTriggeringPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
			{
			}
			
			#region ReadFromXmlMembers
		
			public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
			{
				clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
				base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
				XElement childElement;
				if ((childElement = node.Element(node.Name.Namespace + "IDENT")) != null)
				{
					if (this.Ident.Value == null)
					{
						this.Ident.SetNew();
					    this.Ident.Value.Uuid.Set((string)null);
					}
					((ExternalTriggeringPointIdent) this.Ident.Value).ReadFromXml(childElement, ref atElement, protocol);
				}
				else if (clearNonSplits)
				{
					if (this.Ident.Value != null)
					{
						this.Ident.Clear();
					}
				}
				
				if ((childElement = node.Element(node.Name.Namespace + "TRIGGER-IREF")) != null)
				{
					// CHOICE
					childElement = childElement.Elements().FirstOrDefault();
					if (childElement != null)
					{
						if(this.TriggerIref.Value == null)
						{
							this.TriggerIref.SetNew();
						}
						((PTriggerInAtomicSwcTypeInstanceRef) this.TriggerIref.Value).ReadFromXml(childElement, ref atElement, protocol);
					}
					else if (clearNonSplits )
					{
						if (this.TriggerIref.Value != null)
						{
							this.TriggerIref.Clear();
						}
					}
				}
				else if (clearNonSplits)
				{
					if (this.TriggerIref.Value != null)
					{
						this.TriggerIref.Clear();
					}
				}

				
				if ((childElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
				{
					if (this.VariationPoint.Value == null)
					{
						this.VariationPoint.SetNew();
					}
					((VariationPoint) this.VariationPoint.Value).ReadFromXml(childElement, ref atElement, protocol);
				}
				else if (clearNonSplits)
				{
					if (this.VariationPoint.Value != null)
					{
						this.VariationPoint.Clear();
					}
				}
			}
			#endregion

			#region WriteToXmlMembers
			[GeneratedCode("ARXML", "")]
			public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
			{
				writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;
			
				var newSplitKeyList = new HashSet<IBaseDescriptor>();
                this.FillSplitKeyList(newSplitKeyList);
				splitKeyList = newSplitKeyList;
				base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			
				if (this.Ident.Value != null)
				{
					if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.Ident)))
					{
						writer.WriteStartElement("IDENT");
						this.Ident.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
						writer.WriteEndElement();
					}
				}
												if (this.TriggerIref.Value != null)
					{
						if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.TriggerIref)))
						{
							writer.WriteStartElement("TRIGGER-IREF");
							writer.WriteStartElement("P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
											this.TriggerIref.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
							writer.WriteEndElement(); 
							writer.WriteEndElement();
						}
					}
												if (this.VariationPoint.Value != null)
					{
						if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(this.VariationPoint)))
						{
							writer.WriteStartElement("VARIATION-POINT");
										this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits);
							writer.WriteEndElement(); 
						}
					}
										}
										#endregion

			#region AutosarProjectFileRefsMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
			{
				get
				{
					this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
		
					if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
					{
						this.autosarProjectFileRefsDescriptor.Initialize(
							owner: this, 
							descriptorStatic: AutosarProjectFileRefsStatic,
							checkAdd: null,
							checkRemove: null,
							checkClear: null);
					}
		
					return this.autosarProjectFileRefsDescriptor;
				}
			}
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IListDescriptorStatic AutosarProjectFileRefsStatic
			{
				get
				{
					IListDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.AutosarProjectFileRefs;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
						ExternalTriggeringPointStatic.AutosarProjectFileRefs = cachedPropertyDescriptor;
					}
					
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			#region ActiveSplitCarrierRefMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
			{
				get
				{
					this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
		
					if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
					{
						this.activeSplitCarrierRefDescriptor.Initialize(
							owner: this, 
							descriptorStatic: ActiveSplitCarrierRefStatic,
							checkClear: null,
							checkSet: this.CheckSetActiveSplitCarrierRef);
					}
		
					return this.activeSplitCarrierRefDescriptor;
				}
			}
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
			{
				get
				{
					IPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.ActiveSplitCarrierRef;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
						ExternalTriggeringPointStatic.ActiveSplitCarrierRef = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			#region MainSplitCarrierRefMember
		
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
			{
				get
				{
					this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
		
					if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
					{
						this.mainSplitCarrierRefDescriptor.Initialize(
							owner: this, 
							descriptorStatic: MainSplitCarrierRefStatic,
							checkClear: null,
							checkSet: this.CheckSetMainSplitCarrierRef);
					}
		
					return this.mainSplitCarrierRefDescriptor;
				}
			}
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
			{
				get
				{
					IPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.MainSplitCarrierRef;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
						ExternalTriggeringPointStatic.MainSplitCarrierRef = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			#region ReadableSplitKeyMember
		
			[TransientField]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
			{
				get
				{
					this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
		
					if (!this.readableSplitKeyDescriptor.IsInitialized)
					{
						this.readableSplitKeyDescriptor.Initialize(
							owner: this, 
							descriptorStatic: ReadableSplitKeyStatic,
							getter: this.InternalReadableSplitKey,
							cacheable: false,
							notificationDescriptorsGetter: this.InternalReadableSplitKeyNotificationDescriptors);
					}
		
					return this.readableSplitKeyDescriptor;
				}
			}
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
			{
				get
				{
					IReadOnlyPropertyDescriptorStatic cachedPropertyDescriptor = ExternalTriggeringPointStatic.ReadableSplitKey;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
						ExternalTriggeringPointStatic.ReadableSplitKey = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion
			#region UniqueAutosarProjectFileAssignmentMember
		
			[TransientField]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
			{
				get
				{
					this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
		
					if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
					{
						this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
							owner: this, 
							descriptorStatic: CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
							getter: () => { return this.HasUniqueAutosarProjectFile(); } ,
							cacheable: false,
							notificationDescriptorsGetter: null);
					}
		
					return this.uniqueAutosarProjectFileAssignmentDescriptor;
				}
			}
		
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
			{
				get
				{
					IReadOnlyPropertyDescriptorStatic cachedPropertyDescriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
					if (cachedPropertyDescriptor == null)
					{
						cachedPropertyDescriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
						CollectableElementStatic.UniqueAutosarProjectFileAssignment = cachedPropertyDescriptor;
					}
		
					return cachedPropertyDescriptor;
				}
			}
			#endregion

			#region ISplittable Members

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
			{
				if (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
				{
					// Always use own project file refs if there are some. They may have other ArPackageSettings
					// than the parent project file ref.
					return this.AutosarProjectFileRefs;
				}
			
				return base.GetAutosarProjectFileRefs();
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public bool HasUniqueAutosarProjectFile()
			{
				return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
			{
				return this.GetAutosarProjectFileRefs().Contains(file);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
			{
				Splittables.MoveToAutosarProjectFile(this, source, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
			{
				return Splittables.CanMoveToAutosarProjectFile(this, source, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
			{
				Splittables.MoveToThisAutosarProjectFileOnly(this, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
			{
				return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
			{
				Splittables.AddSplitToAutosarProjectFile(this, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
			{
				return Splittables.CanAddSplitToAutosarProjectFile(this, target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
			{
				return Splittables.GetAutosarProjectFileForNewSplittable(this);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public ISplitCarrier OwnerSplitCarrier
			{
				get
				{
					return this.Owner as ISplitCarrier;
				}
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
			{
				this.AutosarProjectFileRefs.Add(target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
			{
				this.AutosarProjectFileRefs.Remove(target);
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
			{
				return this.AutosarProjectFileRefs;
			}
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
			{
				if (this.IsSplitable)
				{
					Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
				}
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void DeleteElement()
			{
				foreach (var file in this.GetAutosarProjectFileRefs())
				{
					file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
				}
				base.DeleteElement();
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
			{
				base.InitializeAfterDeepCopy(copyProtocol);
				this.AutosarProjectFileRefs.Clear();
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override ElementCheckResult TrySetOwner(BaseElement value)
			{
				if ((this.Owner != null) && this.IsSplitable)
				{
					Splittables.StoreForMove(this);
				}
				return base.TrySetOwner(value);
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override void InternalFireStructureChangedToAutosarProjectFiles()
			{
				if (this.IsSplitable)
				{
					Splittables.FireStructureChangedToAutosarProjectFiles(this);
				}
			}
			
			protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
			{
				base.InternalDeleteNonSplitProperties(splitKeyList);
				if (!splitKeyList.Contains(this.Ident))
				{
				    this.Ident.Clear();
				}
				if (!splitKeyList.Contains(this.TriggerIref))
				{
				    this.TriggerIref.Clear();
				}
				if (!splitKeyList.Contains(this.VariationPoint))
				{
				    this.VariationPoint.Clear();
				}
			}
			protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
			{
				if (base.HasNonSplits(node, splitKeyList))
				{
					return true;
				}

				if ((splitKeyList.Contains("IDENT") || node.Element(node.Name.Namespace + "IDENT") == null)
					&& (splitKeyList.Contains("TRIGGER-IREF") || node.Element(node.Name.Namespace + "TRIGGER-IREF") == null || node.Element(node.Name.Namespace + "TRIGGER-IREF").IsEmpty)
				    &&  (splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null)
				    )
				{
				    return false;	
				}

				return true;
			}
			
			protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
			{
				if (base.HasNonSplits(splitKeyList))
				{
					return true;
				}

				if ((splitKeyList.Contains(this.Ident) || this.Ident.Value == null)
					&& (splitKeyList.Contains(this.TriggerIref) || this.TriggerIref.Value == null)
				    &&  (splitKeyList.Contains(this.VariationPoint) || this.VariationPoint.Value == null)
				    )
				{
				    return false;	
				}

				return true;
			}
			
			public override bool IsSplitable
			{
				get
				{
					return (this.Owner != null) && ((BaseElement)this.Owner).IsSplitable;
				}
			}

			protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
			{
				splitKeyList.Add(this.Ident);
				splitKeyList.Add(this.VariationPoint);
			}

			public static string ParseSplitKey(ARObject owner, XElement node)
			{
				string splitKey = string.Empty;
				string fromNode = node.Element(node.Name.Namespace + "IDENT")?.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
				if (!string.IsNullOrEmpty(fromNode))
				{
					splitKey = fromNode;
				}
				fromNode = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
				if (!string.IsNullOrEmpty(fromNode))
				{
					splitKey += "," + fromNode;
				}
				return splitKey;
			}

			public override string SplitKey()
			{
				string splitKey = string.Empty;
				string fromNode = this.Ident.Value?.ShortName.Value;
				if (!string.IsNullOrEmpty(fromNode))
				{
					splitKey = fromNode;
				}
				fromNode = this.VariationPoint.Value?.ShortLabel.Value;
				if (!string.IsNullOrEmpty(fromNode))
				{
					splitKey += "," + fromNode;
				}
				return splitKey;
			}

			protected override void DeleteNonSplitPropertiesSpecialHandling()
			{
				base.DeleteNonSplitPropertiesSpecialHandling();
				this.Ident.Value?.DeleteNonSplitProperties();
				this.VariationPoint.Value?.DeleteNonSplitProperties();
			}
			
			protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
			{
				var result = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
				
				if (this.Ident.Value != null)
				{
				    result.Add(this.Ident.Value.ShortName);
				}
				if (this.VariationPoint.Value != null)
				{
				    result.Add(this.VariationPoint.Value.ShortLabel);
				}
				return result;
			}
	           
	           #endregion

		}
}
