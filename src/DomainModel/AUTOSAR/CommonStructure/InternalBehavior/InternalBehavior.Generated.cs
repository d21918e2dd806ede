using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior
{
	public abstract partial class InternalBehavior
	{
		#region GeneratedCode

		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype> constantMemorysDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARSplittableListDescriptor<IConstantSpecificationMappingSet> constantValueMappingRefsDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARSplittableListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IExclusiveArea, ExclusiveArea> exclusiveAreasDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IExclusiveAreaNestingOrder, ExclusiveAreaNestingOrder> exclusiveAreaNestingOrdersDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> staticMemorysDescriptor;
		#endregion

		#region from ISplittableSubtypes.cd.xmi

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
		[TransientField]
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
		
		#endregion

        #region GeneratedCode
        [GeneratedCode("AR", "")]
		// Constructor for generated code.
		public InternalBehavior(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "InternalBehavior";
			}
		}

		[GeneratedCode("AR", "")]
		// Constructor for generated code.
		public InternalBehavior(string name, BaseElement owner)
			: base(name, owner)
		{
		}
		[GeneratedCode("AR", "")]
		protected InternalBehavior(InternalBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IParameterDataPrototype> ConstantMemorys
		{
			get
			{
				if (constantMemorysDescriptor == null)
				{
					constantMemorysDescriptor = new CreateableListDescriptor<IParameterDataPrototype, ParameterDataPrototype>();
				}
				if (!constantMemorysDescriptor.IsInitialized)
				{
					constantMemorysDescriptor.Initialize(this, ConstantMemorysStatic,
						() => new ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "ConstantMemory"), this),
						true,
						0,
						byte.MaxValue,
						false,
						null,
						null,
						null,
						null);

				}
				return constantMemorysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ConstantMemorysStatic
		{
			get
			{
				IListDescriptorStatic constantMemorysStatic = InternalBehaviorStatic.ConstantMemorys;
				if (constantMemorysStatic == null)
				{
					constantMemorysStatic = new ListDescriptorStatic("ConstantMemorys");
					InternalBehaviorStatic.ConstantMemorys	 = constantMemorysStatic;
				}
				return constantMemorysStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public IARSplittableListDescriptor<IConstantSpecificationMappingSet> ConstantValueMappingRefs
		{
			get
			{
				if (constantValueMappingRefsDescriptor == null)
				{
					constantValueMappingRefsDescriptor = new ARSplittableListDescriptor<IConstantSpecificationMappingSet>();
				}
				if (!constantValueMappingRefsDescriptor.IsInitialized)
				{
					constantValueMappingRefsDescriptor.Initialize(this, ConstantValueMappingRefsStatic,
						true,
						0,
						byte.MaxValue,
						false,
						false,
						false,
						null,
						null,
						null,
						null);

				}
				return constantValueMappingRefsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ConstantValueMappingRefsStatic
		{
			get
			{
				IListDescriptorStatic constantValueMappingRefsStatic = InternalBehaviorStatic.ConstantValueMappingRefs;
				if (constantValueMappingRefsStatic == null)
				{
					constantValueMappingRefsStatic = new ListDescriptorStatic("ConstantValueMappingRefs");
					InternalBehaviorStatic.ConstantValueMappingRefs	 = constantValueMappingRefsStatic;
				}
				return constantValueMappingRefsStatic;
			}
		}

		///<summary>
		///This element refers to the DataTypeMappings that contain the mappings from data types used for variables, data element modes etc.
		///to AUTOSAR implementation data types
		///</summary>
		[GeneratedCode("AR", "")]
		public IARSplittableListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
		{
			get
			{
				if (dataTypeMappingRefsDescriptor == null)
				{
					dataTypeMappingRefsDescriptor = new ARSplittableListDescriptor<IDataTypeMappingSet>();
				}
				if (!dataTypeMappingRefsDescriptor.IsInitialized)
				{
					dataTypeMappingRefsDescriptor.Initialize(this, DataTypeMappingRefsStatic,
						true,
						0,
						byte.MaxValue,
						false,
						false,
						false,
						null,
						null,
						null,
						null);

				}
				return dataTypeMappingRefsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DataTypeMappingRefsStatic
		{
			get
			{
				IListDescriptorStatic dataTypeMappingRefsStatic = InternalBehaviorStatic.DataTypeMappingRefs;
				if (dataTypeMappingRefsStatic == null)
				{
					dataTypeMappingRefsStatic = new ListDescriptorStatic("DataTypeMappingRefs");
					InternalBehaviorStatic.DataTypeMappingRefs	 = dataTypeMappingRefsStatic;
				}
				return dataTypeMappingRefsStatic;
			}
		}

		///<summary>
		///The exclusiveAreas describe additional implementation objects (which are not a simple storage like a memory) for which a requirement for mutual exclusion and
		///timely handling exists (after a resource has been granted).  The InternalBehavior can also describe how the exclusive areas are nested.
		///</summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IExclusiveArea> ExclusiveAreas
		{
			get
			{
				if (exclusiveAreasDescriptor == null)
				{
					exclusiveAreasDescriptor = new CreateableListDescriptor<IExclusiveArea, ExclusiveArea>();
				}
				if (!exclusiveAreasDescriptor.IsInitialized)
				{
					exclusiveAreasDescriptor.Initialize(this, ExclusiveAreasStatic,
						() => new ExclusiveArea(ElementNameHelper.CreateNewDefaultName(this, "ExclusiveArea"), this),
						true,
						0,
						byte.MaxValue,
						false,
						null,
						null,
						null,
						null);

				}
				return exclusiveAreasDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ExclusiveAreasStatic
		{
			get
			{
				IListDescriptorStatic exclusiveAreasStatic = InternalBehaviorStatic.ExclusiveAreas;
				if (exclusiveAreasStatic == null)
				{
					exclusiveAreasStatic = new ListDescriptorStatic("ExclusiveAreas");
					InternalBehaviorStatic.ExclusiveAreas	 = exclusiveAreasStatic;
				}
				return exclusiveAreasStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IExclusiveAreaNestingOrder> ExclusiveAreaNestingOrders
		{
			get
			{
				if (exclusiveAreaNestingOrdersDescriptor == null)
				{
					exclusiveAreaNestingOrdersDescriptor = new CreateableListDescriptor<IExclusiveAreaNestingOrder, ExclusiveAreaNestingOrder>();
				}
				if (!exclusiveAreaNestingOrdersDescriptor.IsInitialized)
				{
					exclusiveAreaNestingOrdersDescriptor.Initialize(this, ExclusiveAreaNestingOrdersStatic,
						() => new ExclusiveAreaNestingOrder(ElementNameHelper.CreateNewDefaultName(this, "ExclusiveAreaNestingOrder"), this),
						true,
						0,
						byte.MaxValue,
						false,
						null,
						null,
						null,
						null);

				}
				return exclusiveAreaNestingOrdersDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ExclusiveAreaNestingOrdersStatic
		{
			get
			{
				IListDescriptorStatic exclusiveAreaNestingOrdersStatic = InternalBehaviorStatic.ExclusiveAreaNestingOrders;
				if (exclusiveAreaNestingOrdersStatic == null)
				{
					exclusiveAreaNestingOrdersStatic = new ListDescriptorStatic("ExclusiveAreaNestingOrders");
					InternalBehaviorStatic.ExclusiveAreaNestingOrders	 = exclusiveAreaNestingOrdersStatic;
				}
				return exclusiveAreaNestingOrdersStatic;
			}
		}

		///<summary>
		///The staticMemorys collection describes the static memories of the component.
		///</summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IVariableDataPrototype> StaticMemorys
		{
			get
			{
				if (staticMemorysDescriptor == null)
				{
					staticMemorysDescriptor = new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
				}
				if (!staticMemorysDescriptor.IsInitialized)
				{
					staticMemorysDescriptor.Initialize(this, StaticMemorysStatic,
						() => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "StaticMemory"), this),
						true,
						0,
						byte.MaxValue,
						false,
						null,
						null,
						null,
						null);

				}
				return staticMemorysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic StaticMemorysStatic
		{
			get
			{
				IListDescriptorStatic staticMemorysStatic = InternalBehaviorStatic.StaticMemorys;
				if (staticMemorysStatic == null)
				{
					staticMemorysStatic = new ListDescriptorStatic("StaticMemorys");
					InternalBehaviorStatic.StaticMemorys	 = staticMemorysStatic;
				}
				return staticMemorysStatic;
			}
		}

		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!IsSplitable)
				yield break;

			foreach (ISplittable splittable in base.GetSplittables())
			{
				yield return splittable;
			}
			foreach (IParameterDataPrototype constantMemory in ConstantMemorys)
			{
				yield return constantMemory;
			}
			foreach (IExclusiveArea exclusiveArea in ExclusiveAreas)
			{
				yield return exclusiveArea;
			}
			foreach (IExclusiveAreaNestingOrder nestingOrder in ExclusiveAreaNestingOrders)
			{
				yield return nestingOrder;
			}
			foreach (IVariableDataPrototype staticMemory in StaticMemorys)
			{
				yield return staticMemory;
			}
		}

		public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
		{
			foreach (IARSplittableDescriptor descriptor in base.GetSplittableReferenceDescriptors())
			{
				yield return descriptor;
			}
			yield return ConstantValueMappingRefs;
			yield return DataTypeMappingRefs;
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement listNode;

			int constantMemoryIndex = 0;
			if ((listNode = node.Element(node.Name.Namespace + "CONSTANT-MEMORYS")) != null)
			{
				ReferrablesDictionary existingConstantMemorys = ReferrablesDictionary.InitializeSplittable(ConstantMemorys);
				int position = 0;
				foreach (XElement child in listNode.Elements(listNode.Name.Namespace + "PARAMETER-DATA-PROTOTYPE"))
				{
					ARObject element = existingConstantMemorys.TryGetByKey(ParameterDataPrototype.ParseSplitKey(this, child), ref constantMemoryIndex);
					if (element == null)
					{
						element = (ARObject)ConstantMemorys.AddNew(false);
						((IIdentifiable)element).Uuid.Set(null);
						existingConstantMemorys.AddSplittable((ISplitCarrier)element);
					}
					element.TouchedByXmlRead = true;
					element.ReadFromXml(child, ref atElement, protocol, true);
					if (!ConstantMemorys.IsDefaultSorting && position != constantMemoryIndex && (bool)ConstantMemorys.TryMove((IParameterDataPrototype)element, position))
					{
						existingConstantMemorys.Move(constantMemoryIndex, position);
					}
					position++;
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(ConstantMemorys, true);
				ConstantValueMappingRefs.Clear();
			}

			if ((listNode = node.Element(node.Name.Namespace + "CONSTANT-VALUE-MAPPING-REFS")) != null)
			{
				foreach (XElement reference in listNode.Elements(listNode.Name.Namespace + "CONSTANT-VALUE-MAPPING-REF"))
				{
					protocol.HandleAutosarReference(reference, ConstantValueMappingRefs);
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				DataTypeMappingRefs.Clear();
			}
			if ((listNode = node.Element(node.Name.Namespace + "DATA-TYPE-MAPPING-REFS")) != null)
			{
				foreach (XElement reference in listNode.Elements(listNode.Name.Namespace + "DATA-TYPE-MAPPING-REF"))
				{
					protocol.HandleAutosarReference(reference, DataTypeMappingRefs);
				}
			}

			int exclusiveAreaIndex = 0;
			if ((listNode = node.Element(node.Name.Namespace + "EXCLUSIVE-AREAS")) != null)
			{
				ReferrablesDictionary existingExclusiveAreas = ReferrablesDictionary.InitializeSplittable(ExclusiveAreas);
				int position = 0;
				foreach (XElement child in listNode.Elements(listNode.Name.Namespace + "EXCLUSIVE-AREA"))
				{
					ARObject element = existingExclusiveAreas.TryGetByKey(ExclusiveArea.ParseSplitKey(this, child), ref exclusiveAreaIndex);
					if (element == null)
					{
						element = (ARObject)ExclusiveAreas.AddNew(false);
						((IIdentifiable)element).Uuid.Set(null);
						existingExclusiveAreas.AddSplittable((ISplitCarrier)element);
					}
					element.TouchedByXmlRead = true;
					element.ReadFromXml(child, ref atElement, protocol, true);
					if (!ExclusiveAreas.IsDefaultSorting && position != exclusiveAreaIndex && (bool)ExclusiveAreas.TryMove((IExclusiveArea)element, position))
					{
						existingExclusiveAreas.Move(exclusiveAreaIndex, position);
					}
					position++;
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(ExclusiveAreas, true);
			}

			int nestingOrderIndex = 0;
			if ((listNode = node.Element(node.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDERS")) != null)
			{
				ReferrablesDictionary existingNestingOrders = ReferrablesDictionary.InitializeSplittable(ExclusiveAreaNestingOrders);
				int position = 0;
				foreach (XElement child in listNode.Elements(listNode.Name.Namespace + "EXCLUSIVE-AREA-NESTING-ORDER"))
				{
					ARObject element = existingNestingOrders.TryGetByKey(ExclusiveAreaNestingOrder.ParseSplitKey(this, child), ref nestingOrderIndex);
					if (element == null)
					{
						element = (ARObject)ExclusiveAreaNestingOrders.AddNew(false);
						existingNestingOrders.AddSplittable((ISplitCarrier)element);
					}
					element.TouchedByXmlRead = true;
					element.ReadFromXml(child, ref atElement, protocol, true);
					if (!ExclusiveAreaNestingOrders.IsDefaultSorting && position != nestingOrderIndex && (bool)ExclusiveAreaNestingOrders.TryMove((IExclusiveAreaNestingOrder)element, position))
					{
						existingNestingOrders.Move(nestingOrderIndex, position);
					}
					position++;
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(ExclusiveAreaNestingOrders, true);
			}

			int staticMemoryIndex = 0;
			if ((listNode = node.Element(node.Name.Namespace + "STATIC-MEMORYS")) != null)
			{
				ReferrablesDictionary existingStaticMemorys = ReferrablesDictionary.InitializeSplittable(StaticMemorys);
				int position = 0;
				foreach (XElement child in listNode.Elements(listNode.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
				{
					ARObject element = existingStaticMemorys.TryGetByKey(VariableDataPrototype.ParseSplitKey(this, child), ref staticMemoryIndex);
					if (element == null)
					{
						element = (ARObject)StaticMemorys.AddNew(false);
						((IIdentifiable)element).Uuid.Set(null);
						existingStaticMemorys.AddSplittable((ISplitCarrier)element);
					}
					element.TouchedByXmlRead = true;
					element.ReadFromXml(child, ref atElement, protocol, true);
					if (!StaticMemorys.IsDefaultSorting && position != staticMemoryIndex && (bool)StaticMemorys.TryMove((IVariableDataPrototype)element, position))
					{
						existingStaticMemorys.Move(staticMemoryIndex, position);
					}
					position++;
				}
			}
			if (protocol.ImportMode() || !IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(StaticMemorys, true);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			bool writeAll = !IsSplitable || autosarProjectFile == null;

			if (ConstantMemorys.Count > 0 && (writeAll || ConstantMemorys.Any(item => item.BelongsToAutosarProjectFile(autosarProjectFile))))
			{
				writer.WriteStartElement("CONSTANT-MEMORYS");
				foreach (IParameterDataPrototype constantMemory in ConstantMemorys)
				{
					if (writeAll || constantMemory.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("PARAMETER-DATA-PROTOTYPE");
						constantMemory.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}

			if (ConstantValueMappingRefs.AUTOSARReferences.Any() && Splittables.WriteReference(ConstantValueMappingRefs, autosarProjectFile))
			{
				writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");
				foreach (SplittableObjectReferenceState reference in ConstantValueMappingRefs.SplittableAutosarReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path) && (writeAll || reference.BelongsToAutosarProjectFile(autosarProjectFile)))
					{
						XmlReaderHelper.WriteObjectReference(writer, reference, "CONSTANT-VALUE-MAPPING-REF");
					}
				}
				writer.WriteEndElement();
			}

			if (DataTypeMappingRefs.AUTOSARReferences.Any() && Splittables.WriteReference(DataTypeMappingRefs, autosarProjectFile))
			{
				writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
				foreach (SplittableObjectReferenceState reference in DataTypeMappingRefs.SplittableAutosarReferences)
				{
					if (!string.IsNullOrEmpty(reference.ExportInformation.Path) && (writeAll || reference.BelongsToAutosarProjectFile(autosarProjectFile)))
					{
						XmlReaderHelper.WriteObjectReference(writer, reference, "DATA-TYPE-MAPPING-REF");
					}
				}
				writer.WriteEndElement();
			}

			if (ExclusiveAreas.Count > 0 && (writeAll || ExclusiveAreas.Any(item => item.BelongsToAutosarProjectFile(autosarProjectFile))))
			{
				writer.WriteStartElement("EXCLUSIVE-AREAS");
				foreach (IExclusiveArea exclusiveArea in ExclusiveAreas)
				{
					if (writeAll || exclusiveArea.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("EXCLUSIVE-AREA");
						exclusiveArea.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}

			if (ExclusiveAreaNestingOrders.Count > 0 && (writeAll || ExclusiveAreaNestingOrders.Any(item => item.BelongsToAutosarProjectFile(autosarProjectFile))))
			{
				writer.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDERS");
				foreach (IExclusiveAreaNestingOrder nestingOrder in ExclusiveAreaNestingOrders)
				{
					if (writeAll || nestingOrder.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("EXCLUSIVE-AREA-NESTING-ORDER");
						nestingOrder.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}

			if (StaticMemorys.Count > 0 && (writeAll || StaticMemorys.Any(item => item.BelongsToAutosarProjectFile(autosarProjectFile))))
			{
				writer.WriteStartElement("STATIC-MEMORYS");
				foreach (IVariableDataPrototype staticMemory in StaticMemorys)
				{
					if (writeAll || staticMemory.BelongsToAutosarProjectFile(autosarProjectFile))
					{
						writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
						staticMemory.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
				}
				writer.WriteEndElement();
			}
		}

		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset &&
				(descriptor == ConstantMemorys || descriptor == ConstantValueMappingRefs || descriptor == DataTypeMappingRefs ||
				 descriptor == ExclusiveAreas || descriptor == ExclusiveAreaNestingOrders || descriptor == StaticMemorys))
			{
				InternalFireStructureChangedToAutosarProjectFiles();
			}
		}
		#endregion


		#region from ISplittableSubtypes.cd.xmi

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
		{
			get
			{
				if (autosarProjectFileRefsDescriptor == null)
				{
					autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>();
				}
				if (!autosarProjectFileRefsDescriptor.IsInitialized)
				{
					autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true,
												null,
												null,
												null);
				}
				return autosarProjectFileRefsDescriptor;
			}
		}

		/// <summary>
		/// IListDescriptor for some elements.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IListDescriptorStatic AutosarProjectFileRefsStatic
		{
			get
			{
				IListDescriptorStatic autosarProjectFileRefsStatic = InternalBehaviorStatic.AutosarProjectFileRefs;
				if (autosarProjectFileRefsStatic == null)
				{
					autosarProjectFileRefsStatic = new ListDescriptorStatic("AutosarProjectFileRefs");
					InternalBehaviorStatic.AutosarProjectFileRefs = autosarProjectFileRefsStatic;
				}
				return autosarProjectFileRefsStatic;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic activeSplitCarrierRefStatic = InternalBehaviorStatic.ActiveSplitCarrierRef;
				if (activeSplitCarrierRefStatic == null)
				{
					activeSplitCarrierRefStatic = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
					InternalBehaviorStatic.ActiveSplitCarrierRef = activeSplitCarrierRefStatic;
				}
				return activeSplitCarrierRefStatic;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
		{
			get
			{
				if (this.mainSplitCarrierRefDescriptor == null)
				{
					this.mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>();
				}

				if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
				{
					this.mainSplitCarrierRefDescriptor.Initialize(this, InternalBehavior.MainSplitCarrierRefStatic, false, false,
															   null,
															   base.CheckSetMainSplitCarrierRef);
				}
				return this.mainSplitCarrierRefDescriptor;
			}
		}

		/// <summary>
		/// IPropertyDescriptor for some elements.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
		{
			get
			{
				IPropertyDescriptorStatic mainSplitCarrierRefStatic = InternalBehaviorStatic.MainSplitCarrierRef;
				if (mainSplitCarrierRefStatic == null)
				{
					mainSplitCarrierRefStatic = new PropertyDescriptorStatic("MainSplitCarrierRef");
					InternalBehaviorStatic.MainSplitCarrierRef = mainSplitCarrierRefStatic;
				}
				return mainSplitCarrierRefStatic;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic readableSplitKeyStatic = InternalBehaviorStatic.ReadableSplitKey;
				if (readableSplitKeyStatic == null)
				{
					readableSplitKeyStatic = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
					InternalBehaviorStatic.ReadableSplitKey = readableSplitKeyStatic;
				}
				return readableSplitKeyStatic;
			}
		}

		/// <summary>
		/// IReadOnlyPropertyDescriptor for some elements.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
		{
			get
			{
				if (uniqueAutosarProjectFileAssignmentDescriptor == null)
				{
					uniqueAutosarProjectFileAssignmentDescriptor = new ReadOnlyPropertyDescriptor<bool>();
				}
				if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
				{
					uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
				}
				return uniqueAutosarProjectFileAssignmentDescriptor;
			}
		}

		/// <summary>
		/// IReadOnlyPropertyDescriptor for some elements.
		/// </summary>
		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
		{
			get
			{
				IReadOnlyPropertyDescriptorStatic uniqueAutosarProjectFileAssignmentStatic = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
				if (uniqueAutosarProjectFileAssignmentStatic == null)
				{
					uniqueAutosarProjectFileAssignmentStatic = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
					CollectableElementStatic.UniqueAutosarProjectFileAssignment = uniqueAutosarProjectFileAssignmentStatic;
				}
				return uniqueAutosarProjectFileAssignmentStatic;
			}
		}

		[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
		public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
		{
			if (this.AutosarProjectFileRefs.Any())
			{
				return this.AutosarProjectFileRefs;
			}
			if (!this.IsSplitable)
			{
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
			return this.GetAutosarProjectFileRefs().Contains<IAutosarProjectFile>(file);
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
			IEnumerable<IAutosarProjectFile> autosarProjectFiles = this.GetAutosarProjectFileRefs();
			foreach (IAutosarProjectFile autosarProjectFile in autosarProjectFiles)
			{
				autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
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
			if (this.Owner != null && this.IsSplitable)
			{
				Splittables.StoreForMove(this);
			}
			return base.TrySetOwner(value);
		}

		/// <summary>
		/// Indicating this split carrier has been structure changed.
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
		/// Return whether owner is splitable. If the owner is not splitable, then this element could not be a carrier,
		/// i.e. could not be splitable.
		/// </summary>
		public override bool IsSplitable
		{
			get
			{
				return this.Owner != null && this.Owner.IsSplitable;
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
		}

		/// <summary>
		/// IBaseDescriptors that are splittable.
		/// </summary>
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
				foreach (IBaseDescriptor base0 in base.SplittableListDescriptors)
				{
					yield return base0;
				}
				yield return this.ConstantMemorys;
				yield return this.ConstantValueMappingRefs;
				yield return this.DataTypeMappingRefs;
				yield return this.ExclusiveAreas;
				yield return this.ExclusiveAreaNestingOrders;
				yield return this.StaticMemorys;
            }
        }
        #endregion
    }
}
