namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
	using System.Linq;
	using System.Collections.Generic;
	using System;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using System.CodeDom.Compiler;
	using System.Xml.Linq;
	using System.Xml;
	using System.Runtime.Serialization;
	using System.Collections.Specialized;
	
		#region Class
		[DataContract( IsReference = true )]
		[ContextID(101, 700, 400)]
		public class RuleBasedValueCont : ARObject, IRuleBasedValueCont
		{
// DescriptorFields

			[DataMember( EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3 )]
			[GeneratedCode("AR", "")]
			private ARPropertyDescriptor<IUnit> unitRefDescriptor;
			[DataMember( EmitDefaultValue = false, IsRequired = false )]
			[GeneratedCode("AR", "")]
			private CreateablePropertyDescriptor<IValueList, ValueList> swArraysizeDescriptor;
			[DataMember( EmitDefaultValue = false, IsRequired = false )]
			[GeneratedCode("AR", "")]
			private CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification> ruleBasedValuesDescriptor;
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
			private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
			private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			[DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue - 3)]
			private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
			[TransientField]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
			[TransientField]
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
	
	// Constructors and Factories

			[GeneratedCode("AR", "")]
			public RuleBasedValueCont(BaseElement owner)
				: base (owner)
			{
			}

			[GeneratedCode("AR", "")]
			protected RuleBasedValueCont(RuleBasedValueCont source, IBaseElement newOwner, ICopyProtocol copyProtocol)
				: base (source, newOwner, copyProtocol)
			{
				
			}
	// Properties

			
			[GeneratedCode("AR", "")]
			public IARPropertyDescriptor<IUnit> UnitRef { get 
			{
				unitRefDescriptor = unitRefDescriptor ?? new ARPropertyDescriptor<IUnit>();
				if (!unitRefDescriptor.IsInitialized)
				{
							unitRefDescriptor.Initialize(
							this,
							UnitRefStatic,
							true,
							false,
							false
						);
				}
				return unitRefDescriptor; }}

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic UnitRefStatic { get { return RuleBasedValueContStatic.UnitRef ?? (RuleBasedValueContStatic.UnitRef = new PropertyDescriptorStatic ("UnitRef")); }}
			
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IValueList> SwArraysize { get 
			{
				swArraysizeDescriptor = swArraysizeDescriptor ?? new CreateablePropertyDescriptor<IValueList, ValueList>();
				if (!swArraysizeDescriptor.IsInitialized)
				{
							swArraysizeDescriptor.Initialize(
							this,
							SwArraysizeStatic,
							() => new ValueList(this),
							true,
							false,
							null,
							null
						);
				}
				return swArraysizeDescriptor; }}

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic SwArraysizeStatic { get { return RuleBasedValueContStatic.SwArraysize ?? (RuleBasedValueContStatic.SwArraysize = new PropertyDescriptorStatic ("SwArraysize")); }}
			
			[GeneratedCode("AR", "")]
			public ICreateablePropertyDescriptor<IRuleBasedValueSpecification> RuleBasedValues { get 
			{
				ruleBasedValuesDescriptor = ruleBasedValuesDescriptor ?? new CreateablePropertyDescriptor<IRuleBasedValueSpecification, RuleBasedValueSpecification>();
				if (!ruleBasedValuesDescriptor.IsInitialized)
				{
							ruleBasedValuesDescriptor.Initialize(
							this,
							RuleBasedValuesStatic,
							() => new RuleBasedValueSpecification(this),
							true,
							false,
							null,
							null
						);
				}
				return ruleBasedValuesDescriptor; }}

			[GeneratedCode("AR", "")]
			public static IPropertyDescriptorStatic RuleBasedValuesStatic { get { return RuleBasedValueContStatic.RuleBasedValues ?? (RuleBasedValueContStatic.RuleBasedValues = new PropertyDescriptorStatic ("RuleBasedValues")); }}

			public override IEnumerable<ISplittable> GetSplittables()
			{
				if ( !IsSplitable )
				{
					yield break;
				}
				foreach (var splittable in base.GetSplittables())
				{
					yield return splittable;
				}
				if (RuleBasedValues.Value != null)
					yield return RuleBasedValues.Value;
			}
	// Methods
			[GeneratedCode("AR", "")]
			public override BaseElement CreateElementForCopy(
				IBaseElement newOwner,
				ICopyProtocol copyProtocol)
			{
				return new RuleBasedValueCont(this, newOwner, copyProtocol);
			}

	// ReadProtocol
			public override void ReadFromXml(
				XElement		node,
				ref uint		atElement,
				XmlReadProtocol	protocol,
				bool			clearNonSplits = true)
			{
				clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
				base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
				XElement nameSubNode;
				if((nameSubNode = node.Element(node.Name.Namespace + "UNIT-REF")) != null)
				{
					string base2;
					string xpath2;
					uint? version2;
					string path2;
					UnitRef.Set(
						XmlReaderHelper.ReadObjectReferenceContent(
							nameSubNode
							, out base2
							, out xpath2
							, out version2
							, out path2
						)
						, base2
						, xpath2
						, version2
						, path2
					);
				}
				else if (clearNonSplits)
				{
					if (UnitRef.Value != null)
					{
						UnitRef.Clear();
					}
				}
				if((nameSubNode = node.Element(node.Name.Namespace + "SW-ARRAYSIZE")) != null)
				{
					if (SwArraysize.Value == null)
					{
						SwArraysize.SetNew(false);
					}
					((ARObject)(object)SwArraysize.Value).ReadFromXml(nameSubNode, ref atElement, protocol);
				}
				else if (clearNonSplits)
				{
					if (SwArraysize.Value != null)
					{
						SwArraysize.Clear();
					}
				}
				if((nameSubNode = node.Element(node.Name.Namespace + "RULE-BASED-VALUES")) != null)
				{
					string ruleBasedValuesSplitKey
						= RuleBasedValues.Value?.SplitKey();
					if (RuleBasedValues.Value == null)
					{
						RuleBasedValues.SetNew(false);
					}
					((ARObject)(object)RuleBasedValues.Value).ReadFromXml(nameSubNode, ref atElement, protocol);
					protocol.ReportSinglePropertyMultiplicity (ruleBasedValuesSplitKey, RuleBasedValues.Value, RuleBasedValues.PropertyName);
				}
				else if (protocol.ImportMode()
					|| !IsSplitable)
				{
					if (RuleBasedValues.Value != null)
					{
						RuleBasedValues.Clear();
					}
				}
			}

	// WriteProtocol
			[GeneratedCode("ARXML", "")]
			public override void WriteToXml(
				XmlWriter writer, IAutosarProjectFile autosarProjectFile,
				bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
			{
				writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
				FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
				base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
				if (!string.IsNullOrEmpty (UnitRef.AUTOSARReference.ExportInformation.Path))
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UnitRef)))
					{
						XmlReaderHelper.WriteObjectReference(
							writer
							, UnitRef.AUTOSARReference
							, "UNIT-REF"
						);
					}
				}
				if (SwArraysize.Value != null)
				{
					if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwArraysize)))
					{
						writer.WriteStartElement("SW-ARRAYSIZE");
						((IARObject)SwArraysize.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);
						writer.WriteEndElement();
					}
				}
				if (RuleBasedValues.Value != null)
				{
					if (!IsSplitable
						|| autosarProjectFile == null
						|| ((ISplittable)RuleBasedValues.Value).BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("RULE-BASED-VALUES");
							((IARObject)RuleBasedValues.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits);
						writer.WriteEndElement();
					}
				}
			}
	
		// AutosarProjectFileRef

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
			{
				get
				{
					autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
					if (!autosarProjectFileRefsDescriptor.IsInitialized)
					{
						autosarProjectFileRefsDescriptor.Initialize(
							this,
							AutosarProjectFileRefsStatic,
							true,
							null,
							null,
							null
						);
					}
					return autosarProjectFileRefsDescriptor;
				}
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IListDescriptorStatic AutosarProjectFileRefsStatic
			{
				get
				{
					return RuleBasedValueContStatic.AutosarProjectFileRefs ?? (RuleBasedValueContStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
				}
			}
			
			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
			{
				get
				{
					activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
					if (!activeSplitCarrierRefDescriptor.IsInitialized)
					{
						activeSplitCarrierRefDescriptor.Initialize(
							this,
							ActiveSplitCarrierRefStatic,
							false,
							false,
							null,
							CheckSetActiveSplitCarrierRef
						);
					}
					return activeSplitCarrierRefDescriptor;
				}
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
			{
				get
				{
					return RuleBasedValueContStatic.ActiveSplitCarrierRef ?? (RuleBasedValueContStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
				}
			 }

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
			{
				get
				{
					mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
					if (!mainSplitCarrierRefDescriptor.IsInitialized)
					{
						mainSplitCarrierRefDescriptor.Initialize(
							this
							, MainSplitCarrierRefStatic
							, false
							, false
							, null
							, CheckSetMainSplitCarrierRef
						);
					}
					return mainSplitCarrierRefDescriptor;
				}
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
			{
				get
				{
					return RuleBasedValueContStatic.MainSplitCarrierRef ?? (RuleBasedValueContStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
				}
			 }

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
			{
				get
				{
					readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
					if (!readableSplitKeyDescriptor.IsInitialized)
					{
						readableSplitKeyDescriptor.Initialize
						(
							this
							, ReadableSplitKeyStatic
							, InternalReadableSplitKey
							, false
							, InternalReadableSplitKeyNotificationDescriptors
						);
					}
					return readableSplitKeyDescriptor;
				}
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
			{
				get
				{
					return RuleBasedValueContStatic.ReadableSplitKey ?? (RuleBasedValueContStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
				}
			 }

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
			{
				get
				{
					uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
					if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
					{
						uniqueAutosarProjectFileAssignmentDescriptor.Initialize
						(
							this
							, CollectableElement.UniqueAutosarProjectFileAssignmentStatic
							, () => HasUniqueAutosarProjectFile()
						);
					}
					return uniqueAutosarProjectFileAssignmentDescriptor;
				}
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
			{
				get
				{
					return CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
				}
			 }

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
			{
				return AutosarProjectFileRefs.Any() || !IsSplitable
					? AutosarProjectFileRefs
					: base.GetAutosarProjectFileRefs();
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public bool HasUniqueAutosarProjectFile()
			{
				return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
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
				Splittables.AddSplitToAutosarProjectFile(this, target, null);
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
					return Owner as ISplitCarrier;
				}
			}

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

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
			{
				return AutosarProjectFileRefs;
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
			{
				if (IsSplitable)
				    Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void DeleteElement()
			{
				foreach (var file in GetAutosarProjectFileRefs())
				{
					file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
				}
				base.DeleteElement();
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
			{
				base.InitializeAfterDeepCopy(copyProtocol);
				// SplitCarrier not initially connected.
    			AutosarProjectFileRefs.Clear();
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override ElementCheckResult TrySetOwner(BaseElement value)
			{
				if (Owner != null && IsSplitable)
				{
					Splittables.StoreForMove(this);
				}
				return base.TrySetOwner(value);
			}

			[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
			public override void InternalFireStructureChangedToAutosarProjectFiles()
			{
				if (IsSplitable)
				{
					Splittables.FireStructureChangedToAutosarProjectFiles(this);
				}
			}
			protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
			{
				base.InternalDeleteNonSplitProperties(splitKeyList);
				if (!splitKeyList.Contains(UnitRef))
				{
					UnitRef.Clear();
				}
				if (!splitKeyList.Contains(SwArraysize))
				{
					SwArraysize.Clear();
				}
			}

			protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
			{
				if (base.HasNonSplits(node, splitKeyList))
				{
					return true;
				}
				return !splitKeyList.Contains("UNIT-REF")
					&& node.Element(node.Name.Namespace + "UNIT-REF") != null
					|| !splitKeyList.Contains("SW-ARRAYSIZE")
					&& node.Element(node.Name.Namespace + "SW-ARRAYSIZE") != null;
			}

			protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
			{
				if (base.HasNonSplits(splitKeyList))
				{
					return true;
				}
				return !splitKeyList.Contains(UnitRef)
					&& UnitRef.Value != null
					|| !splitKeyList.Contains(SwArraysize)
					&& SwArraysize.Value != null;
			}

			public override bool IsSplitable
			{
				get
				{
					return Owner != null && ((BaseElement)Owner).IsSplitable;
				}
			}
			public static string ParseSplitKey(ARObject owner, XElement node)
			{
				return "RuleBasedValueCont";
			}

			public override string SplitKey()
			{
				return "RuleBasedValueCont";
			}

		#endregion
	}
}
