using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 184)]
	public class ModeSwitchSenderComSpec : PPortComSpec, IModeSwitchSenderComSpec, IPPortComSpec, IPortComSpec, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, ICanBeCleanedUp, ISplitCarrier, ISplittable
	{
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<bool?> enhancedModeApiDescriptor = null;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AR", "")]
		private ARPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor = null;

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest> modeSwitchedAckDescriptor = null;

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private PrimitiveDescriptor<uint?> queueLengthDescriptor = null;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor = null;

		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor = null;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[TransientField]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor = null;

		protected override void Configure()
		{
			base.Configure();
			EnhancedModeApi.Set((bool?)false);
		}

		public override IARObject RelatedInterfaceElement()
		{
			return ModeGroupRef.Value;
		}

		public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
		{
			IModeDeclarationGroupPrototype modeDeclarationGroupPrototype = interfaceElement as IModeDeclarationGroupPrototype;
			if (modeDeclarationGroupPrototype == null || modeDeclarationGroupPrototype.Owner != ((IPortPrototype)(object)base.Owner).GetInterface())
			{
				return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
			}
			return ModeGroupRef.TrySet(modeDeclarationGroupPrototype, null, null);
		}

		public ElementCheckResult CheckQueueLength()
		{
			if (QueueLength.Value.HasValue && !(QueueLength.Value < 1))
			{
				return ElementCheckResult.Empty;
			}
			return new ElementCheckResult(() => SoftwareSystemsMessages.PositiveQueueLengthMessage(), () => new SwComponentTypeException(SoftwareSystemsMessages.PositiveQueueLengthMessage()));
		}

		public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
		{
			if (this == right)
			{
				if (result != null)
				{
					return result.Count == 0;
				}
				return true;
			}
			ModeSwitchSenderComSpec modeSwitchSenderComSpec = right as ModeSwitchSenderComSpec;
			if (modeSwitchSenderComSpec == null)
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(base.ElementType, right.ElementType));
				}
				return false;
			}
			bool? value = EnhancedModeApi.Value;
			bool? value2 = modeSwitchSenderComSpec.EnhancedModeApi.Value;
			if (value.GetValueOrDefault() != value2.GetValueOrDefault())
			{
				if (result == null)
				{
					return false;
				}
				IList<RawMessage> obj = result;
				value2 = EnhancedModeApi.Value;
				string leftValue = value2.ToString();
				value2 = modeSwitchSenderComSpec.EnhancedModeApi.Value;
				obj.Add(SoftwareSystemsMessages.ComSpecCompatibilityEnhancedModeApi(leftValue, value2.ToString()));
			}
			if (ModeSwitchedAck.Value != modeSwitchSenderComSpec.ModeSwitchedAck.Value)
			{
				if (ModeSwitchedAck.Value == null || modeSwitchSenderComSpec.ModeSwitchedAck.Value == null)
				{
					if (result == null)
					{
						return false;
					}
					result.Add(SoftwareSystemsMessages.ComSpecCompatibilityModeSwitchedAckRequest1());
				}
				else if (!((ModeSwitchedAckRequest)(object)ModeSwitchedAck.Value).CheckCompatible(modeSwitchSenderComSpec.ModeSwitchedAck.Value, result) && result == null)
				{
					return false;
				}
			}
			uint? value3 = QueueLength.Value;
			uint? value4 = modeSwitchSenderComSpec.QueueLength.Value;
			if (value3 != value4)
			{
				if (result == null)
				{
					return false;
				}
				IList<RawMessage> obj2 = result;
				string leftValue2 = (QueueLength.Value.HasValue ? QueueLength.Value.Value.ToString() : "null");
				value4 = modeSwitchSenderComSpec.QueueLength.Value;
				obj2.Add(SoftwareSystemsMessages.ComSpecCompatibilityQueueLength(leftValue2, value4.HasValue ? value4.ToString() : "null"));
			}
			return result == null || result.Count == 0;
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ModeSwitchSenderComSpec(BaseElement owner)
			: base(owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected ModeSwitchSenderComSpec(ModeSwitchSenderComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<bool?> EnhancedModeApi
		{
			get
			{
				enhancedModeApiDescriptor = enhancedModeApiDescriptor ?? new PrimitiveDescriptor<bool?>();
				if (!enhancedModeApiDescriptor.IsInitialized)
				{
					enhancedModeApiDescriptor.Initialize(this, EnhancedModeApiStatic, true);
				}
				return enhancedModeApiDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic EnhancedModeApiStatic => ModeSwitchSenderComSpecStatic.EnhancedModeApi ?? (ModeSwitchSenderComSpecStatic.EnhancedModeApi = new PrimitiveDescriptorStatic("EnhancedModeApi"));

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
		{
			get
			{
				modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
				if (!modeGroupRefDescriptor.IsInitialized)
				{
					modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic, true);
				}
				return modeGroupRefDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ModeGroupRefStatic => ModeSwitchSenderComSpecStatic.ModeGroupRef ?? (ModeSwitchSenderComSpecStatic.ModeGroupRef = new PropertyDescriptorStatic("ModeGroupRef"));

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IModeSwitchedAckRequest> ModeSwitchedAck
		{
			get
			{
				modeSwitchedAckDescriptor = modeSwitchedAckDescriptor ?? new CreateablePropertyDescriptor<IModeSwitchedAckRequest, ModeSwitchedAckRequest>();
				if (!modeSwitchedAckDescriptor.IsInitialized)
				{
					modeSwitchedAckDescriptor.Initialize(this, ModeSwitchedAckStatic, () => new ModeSwitchedAckRequest(this), true);
				}
				return modeSwitchedAckDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ModeSwitchedAckStatic => ModeSwitchSenderComSpecStatic.ModeSwitchedAck ?? (ModeSwitchSenderComSpecStatic.ModeSwitchedAck = new PropertyDescriptorStatic("ModeSwitchedAck"));

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<uint?> QueueLength
		{
			get
			{
				queueLengthDescriptor = queueLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
				if (!queueLengthDescriptor.IsInitialized)
				{
					queueLengthDescriptor.Initialize(this, QueueLengthStatic, true);
				}
				return queueLengthDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic QueueLengthStatic => ModeSwitchSenderComSpecStatic.QueueLength ?? (ModeSwitchSenderComSpecStatic.QueueLength = new PrimitiveDescriptorStatic("QueueLength"));

		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ModeSwitchSenderComSpec(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement;
			if ((xElement = node.Element(node.Name.Namespace + "ENHANCED-MODE-API")) != null)
			{
				EnhancedModeApi.Set(new bool?((bool)xElement));
			}
			else if (clearNonSplits)
			{
				EnhancedModeApi.Set(null);
			}
			if ((xElement = node.Element(node.Name.Namespace + "MODE-GROUP-REF")) != null)
			{
				ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out string reference, out string projectNameRef, out uint? resolverHandle, out string transientReference), reference, projectNameRef, resolverHandle, transientReference);
			}
			else if (clearNonSplits && ModeGroupRef.Value != null)
			{
				ModeGroupRef.Clear();
			}
			if ((xElement = node.Element(node.Name.Namespace + "MODE-SWITCHED-ACK")) != null)
			{
				if (ModeSwitchedAck.Value == null)
				{
					ModeSwitchedAck.SetNew(false);
				}
				((ModeSwitchedAckRequest)(object)ModeSwitchedAck.Value).ReadFromXml(xElement, ref atElement, protocol, clearNonSplits: true);
			}
			else if (clearNonSplits && ModeSwitchedAck.Value != null)
			{
				ModeSwitchedAck.Clear();
			}
			if ((xElement = node.Element(node.Name.Namespace + "QUEUE-LENGTH")) != null)
			{
				QueueLength.Set(XmlReaderHelper.ReadCustomUInt(xElement, this));
			}
			else if (clearNonSplits)
			{
				QueueLength.Set(null);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (writeNonSplits && EnhancedModeApi.Value.HasValue)
			{
				writer.WriteElementString("ENHANCED-MODE-API", EnhancedModeApi.Value.Value ? "true" : "false");
			}
			if (!string.IsNullOrEmpty(ModeGroupRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeGroupRef))))
			{
				XmlReaderHelper.WriteObjectReference(writer, ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
			}
			if (ModeSwitchedAck.Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeSwitchedAck))))
			{
				writer.WriteStartElement("MODE-SWITCHED-ACK");
				ModeSwitchedAck.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
			if (writeNonSplits && QueueLength.Value.HasValue)
			{
				writer.WriteElementString("QUEUE-LENGTH", QueueLength.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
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

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic => ModeSwitchSenderComSpecStatic.AutosarProjectFileRefs ?? (ModeSwitchSenderComSpecStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
		{
			get
			{
				activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!activeSplitCarrierRefDescriptor.IsInitialized)
				{
					activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
				}
				return activeSplitCarrierRefDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => ModeSwitchSenderComSpecStatic.ActiveSplitCarrierRef ?? (ModeSwitchSenderComSpecStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
				if (!mainSplitCarrierRefDescriptor.IsInitialized)
				{
					mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
				}
				return mainSplitCarrierRefDescriptor;
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => ModeSwitchSenderComSpecStatic.MainSplitCarrierRef ?? (ModeSwitchSenderComSpecStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
		{
			get
			{
				readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
				if (!readableSplitKeyDescriptor.IsInitialized)
				{
					readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
				}
				return readableSplitKeyDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => ModeSwitchSenderComSpecStatic.ReadableSplitKey ?? (ModeSwitchSenderComSpecStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (Enumerable.Any(AutosarProjectFileRefs) || !IsSplitable)
			{
				return AutosarProjectFileRefs;
			}
			return base.GetAutosarProjectFileRefs();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool HasUniqueAutosarProjectFile()
		{
			return AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
		{
			return GetAutosarProjectFileRefs().Contains(file);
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
			Splittables.AddSplitToAutosarProjectFile(this, target, null, default(Guid));
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
		{
			return Splittables.CanAddSplitToAutosarProjectFile(this, target);
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
		{
			return Splittables.GetAutosarProjectFileForNewSplittable(this);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public ISplitCarrier OwnerSplitCarrier => base.Owner as ISplitCarrier;

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Add(target);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
		{
			AutosarProjectFileRefs.Remove(target);
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
		{
			return AutosarProjectFileRefs;
		}

		[System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
		{
			if (IsSplitable)
			{
				this.InitSplitAutosarProjectFile(suppressEvent);
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void DeleteElement()
		{
			foreach (IAutosarProjectFile item in GetAutosarProjectFileRefs())
			{
				item.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
			}
			base.DeleteElement();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
		{
			base.InitializeAfterDeepCopy(copyProtocol);
			AutosarProjectFileRefs.Clear();
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override ElementCheckResult TrySetOwner(BaseElement value)
		{
			if (base.Owner != null && IsSplitable)
			{
				this.StoreForMove();
			}
			return base.TrySetOwner(value);
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override void InternalFireStructureChangedToAutosarProjectFiles()
		{
			if (IsSplitable)
			{
				this.FireStructureChangedToAutosarProjectFiles();
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(EnhancedModeApi))
			{
				EnhancedModeApi.Set(null);
			}
			if (!splitKeyList.Contains(ModeGroupRef))
			{
				ModeGroupRef.Clear();
			}
			if (!splitKeyList.Contains(ModeSwitchedAck))
			{
				ModeSwitchedAck.Clear();
			}
			if (!splitKeyList.Contains(QueueLength))
			{
				QueueLength.Set(null);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("ENHANCED-MODE-API") && node.Element(node.Name.Namespace + "ENHANCED-MODE-API") != null) || (!splitKeyList.Contains("MODE-GROUP-REF") && node.Element(node.Name.Namespace + "MODE-GROUP-REF") != null) || (!splitKeyList.Contains("MODE-SWITCHED-ACK") && node.Element(node.Name.Namespace + "MODE-SWITCHED-ACK") != null))
			{
				return true;
			}
			return !splitKeyList.Contains("QUEUE-LENGTH") && node.Element(node.Name.Namespace + "QUEUE-LENGTH") != null;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(EnhancedModeApi) && EnhancedModeApi.Value.HasValue) || (!splitKeyList.Contains(ModeGroupRef) && ModeGroupRef.Value != null) || (!splitKeyList.Contains(ModeSwitchedAck) && ModeSwitchedAck.Value != null))
			{
				return true;
			}
			if (!splitKeyList.Contains(QueueLength))
			{
				return QueueLength.Value.HasValue;
			}
			return false;
		}

		public override bool IsSplitable
		{
			get
			{
				return base.Owner is IAbstractProvidedPortPrototype && base.Owner.IsSplitable;
			}
		}
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ModeGroupRef);
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + "MODE-GROUP-REF"));
		}

		public override string SplitKey()
		{
			return ModeGroupRef.AUTOSARReference.AbsolutePath();
		}
	}
}
