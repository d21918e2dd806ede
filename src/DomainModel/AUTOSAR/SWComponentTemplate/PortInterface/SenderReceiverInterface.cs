using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	// source entity SenderReceiverInterface
	[DataContract(IsReference=true)]
	[ContextID(101, 700, 173)]
	public class SenderReceiverInterface :
		DataInterface,
		ISenderReceiverInterface

	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> dataElementsDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<IInvalidationPolicy, InvalidationPolicy> invalidationPolicysDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private CreateableListDescriptor<IMetaDataItemSet, MetaDataItemSet> metaDataItemSetsDescriptor;
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

		/// <summary>
		/// Adds a copy of entity <paramref name="entity"/>
		/// as an element of <see cref="DataElements"/>. 
		/// </summary>
		public void AddDataElementCopy(IVariableDataPrototype entity)
		{
			using (TempElementMonitorStatic.TempElementCreation())
			{
				BaseElement.EvaluateResultForException(CheckAddDataElementCopy(entity));
			}

			ICloneProtocol dummy = null;
			DataElements.AddCopy(entity, out dummy);
		}
		/// <summary>
		/// Checks whether a copy of entity <paramref name="entity"/> can be added
		/// as an element of <see cref="DataElements"/>. 
		/// </summary>
		/// <returns> Detailed result of the respective check. </returns>
		public ElementCheckResult CheckAddDataElementCopy(IVariableDataPrototype entity)
		{
			DoAssert.IfArgumentNull(entity, "entity");
			return CheckIsWriteable();
		}
		/// <summary>
		/// Adds a new entity of type <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototype"/>
		/// as an element of <see cref="DataElements"/>.
		/// </summary>
		public void AddNewDataElement()
		{
			// begin of extended members
			IAutosarDataPrototype dummy = DataElements.AddNew(true);
			dummy.TypeTref.Set(((IARPackage)Owner).Elements.AddNewApplicationPrimitiveDataType(true));
			// end of extended members
		}
		/// <summary>
		/// Checks whether an entity of type <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.VariableDataPrototype"/>
		/// can be added as an element of <see cref="DataElements"/>.
		/// </summary>
		/// <returns>Detailed result of the respective check.</returns>
		public ElementCheckResult CheckAddNewDataElement()
		{
			ElementCheckResult partialResult = CheckIsWriteable();

			return partialResult
				? (partialResult & DataElements.CheckAddNew())
				: partialResult;
		}

		/// <summary>
		/// Creates a deep copy of this <see cref="ISenderReceiverInterface"/> without the
		/// don't copy instruction <see cref="DontCopyInstructions.IsReferencedInSystemExtract"/> applied.<para/>
		/// Especially ObjectRef properties that are removed because they reference extracted
		/// ARObjects are kept for proper resolution in a System Extract.
		/// </summary>
		/// <returns> The resulting ISenderReceiverInterface. </returns>
		public ISenderReceiverInterface DeepCopyForSystemExtract()
		{
			ICloneProtocol clonedDummy = null;
			ISenderReceiverInterface res = DeepCopy<ISenderReceiverInterface>(ref clonedDummy, this.Owner);
			clonedDummy.ForceUnresolvedORefsToCloneOrOriginal();
			return res;
		}

		/// <summary>
		/// Provides all Autosar data elements in this <see cref="PortInterface"/> as an enumerable
		/// list.
		/// </summary>
		public override IEnumerable<IAutosarDataPrototype> GetDataInterfaceElements()
		{
			// begin manual code
			return DataElements;
			// end manual code
		}

		internal override HandleInvalidEnum GetInvalidationPolicyForDataPrototype(IVariableDataPrototype dataElement)
		{
			// begin manual code
			return (dataElement!=null)?GetInvalidationPolicy(dataElement):default(HandleInvalidEnum);
			// end manual code
		}

		/// <summary>
		/// Returns the current value of the autosar <see cref="InvalidationPolicys"/> property
		///                             assigned to the <paramref name="dataElement"/> in this <see cref="SenderReceiverInterface"/>.
		/// </summary>
		public HandleInvalidEnum GetInvalidationPolicy(IVariableDataPrototype dataElement)
		{
			foreach (IInvalidationPolicy item in InvalidationPolicys)
			{
				if (item.DataElementRef.Value == dataElement)
				{
					return item.HandleInvalid.Value;
				}
			}

			return default(HandleInvalidEnum); //default value for HandleInvalid
		}

		/// <summary>
		/// Tries to set the autosar <see cref="InvalidationPolicys"/> invalidation policy 
		/// for the <paramref name="dataElement"/> in the current <see cref="SenderReceiverInterface"/>.
		/// </summary>
		//extended member
		public ElementCheckResult TrySInvalidationPolicy(IVariableDataPrototype dataElement, HandleInvalidEnum value)
		{
			if (!CheckIsWriteable())
			{
				return CheckIsWriteable();
			}

			bool found = false;
			foreach (IInvalidationPolicy item in InvalidationPolicys)
			{
				if (item.DataElementRef.Value == dataElement)
				{
					found = true;
					if (value == default(HandleInvalidEnum))
					{
						if (!item.DeleteForComfortableAccess())
						{
							return new ElementCheckResult(
								SoftwareSystemsMessages.UserCanceledOperationMessage,
								() => new DomainModel.Exceptions.UserCanceledOperationException());
						}
						break;
					}
					item.HandleInvalid.Set(value);
					break;
				}
			}
			if (!found && value != default(HandleInvalidEnum))
			{
				IInvalidationPolicy item = InvalidationPolicys.AddNew(true);
				item.DataElementRef.Set(dataElement);
				item.HandleInvalid.Set(value);
			}

			return ElementCheckResult.Empty;
		}

		[GeneratedCode("AR", "")]
		public SenderReceiverInterface(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get { return "SenderReceiverInterface"; }
		}

		[GeneratedCode("AR", "")]
		public SenderReceiverInterface(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected SenderReceiverInterface(SenderReceiverInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IVariableDataPrototype> DataElements
		{
			get
			{
				dataElementsDescriptor = dataElementsDescriptor ?? new CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype>();
				if (!dataElementsDescriptor.IsInitialized)
				{
					dataElementsDescriptor.Initialize(this, DataElementsStatic,
						() => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "DataElement", null), this),
						true, 0, 255, false, null, null, null, null);
					DataElementsCustomDescriptor(dataElementsDescriptor);
				}
				return dataElementsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DataElementsStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = SenderReceiverInterfaceStatic.DataElements;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("DataElements");
					SenderReceiverInterfaceStatic.DataElements = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		private void DataElementsCustomDescriptor(CreateableListDescriptor<IVariableDataPrototype, VariableDataPrototype> descriptor)
		{
			descriptor.IsDefaultSorting = true;
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IInvalidationPolicy> InvalidationPolicys
		{
			get
			{
				invalidationPolicysDescriptor = invalidationPolicysDescriptor ?? new CreateableListDescriptor<IInvalidationPolicy, InvalidationPolicy>();
				if (!invalidationPolicysDescriptor.IsInitialized)
				{
					invalidationPolicysDescriptor.Initialize(this, InvalidationPolicysStatic,
						() => new InvalidationPolicy(this),
						true, 0, 255, false, null, null, null, null);
				}
				return invalidationPolicysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic InvalidationPolicysStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = SenderReceiverInterfaceStatic.InvalidationPolicys;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("InvalidationPolicys");
					SenderReceiverInterfaceStatic.InvalidationPolicys = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IMetaDataItemSet> MetaDataItemSets
		{
			get
			{
				metaDataItemSetsDescriptor = metaDataItemSetsDescriptor ?? new CreateableListDescriptor<IMetaDataItemSet, MetaDataItemSet>();
				if (!metaDataItemSetsDescriptor.IsInitialized)
				{
					metaDataItemSetsDescriptor.Initialize(this, MetaDataItemSetsStatic,
						() => new MetaDataItemSet(this),
						true, 0, 255, false, null, null, null, null);
				}
				return metaDataItemSetsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic MetaDataItemSetsStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = SenderReceiverInterfaceStatic.MetaDataItemSets;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("MetaDataItemSets");
					SenderReceiverInterfaceStatic.MetaDataItemSets = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!blueprintPolicysDescriptor.IsInitialized)
				{
					((ListDescriptor<IBlueprintPolicy, BlueprintPolicy>)blueprintPolicysDescriptor).Initialize(this, BlueprintPolicysStatic,
						true, 0, 255, false, null, null, null);
				}
				return blueprintPolicysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				IListDescriptorStatic descriptorStatic = SenderReceiverInterfaceStatic.BlueprintPolicys;
				if (descriptorStatic == null)
				{
					descriptorStatic = new ListDescriptorStatic("BlueprintPolicys");
					SenderReceiverInterfaceStatic.BlueprintPolicys = descriptorStatic;
				}
				return descriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new SenderReceiverInterface(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			int foundIndex = 0;
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			int index = 0;

			if (clearNonSplits)
			{
				BlueprintPolicys.Clear();
			}
			XElement listNode;
			if ((listNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (XElement childNode in listNode.Elements())
				{
					switch (childNode.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
					}
				}
			}

			if ((listNode = node.Element(node.Name.Namespace + "DATA-ELEMENTS")) != null)
			{
				ReferrablesDictionary referrables = ReferrablesDictionary.InitializeReferrable(DataElements);
				int position = 0;
				foreach (XElement elementNode in listNode.Elements(listNode.Name.Namespace + "VARIABLE-DATA-PROTOTYPE"))
				{
					string shortName = elementNode.Element(elementNode.Name.Namespace + "SHORT-NAME").Value;
					ARObject element = referrables.TryGetByKey(shortName, ref foundIndex);
					if (element == null)
					{
						element = (ARObject)DataElements.AddNew(false);
						((IIdentifiable)element).Uuid.Set(null);
						referrables.AddReferrable((IReferrable)element);
					}
					element.TouchedByXmlRead = true;
					element.ReadFromXml(elementNode, ref atElement, protocol, true);
					if (!DataElements.IsDefaultSorting && position != foundIndex
						&& (bool)DataElements.TryMove((VariableDataPrototype)element, position))
					{
						referrables.Move(foundIndex, position);
					}
					position++;
				}
			}
			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(DataElements, true);
			}

			if ((listNode = node.Element(node.Name.Namespace + "INVALIDATION-POLICYS")) != null)
			{
				index = clearNonSplits ? 0 : InvalidationPolicys.Count;
				foreach (XElement policyNode in listNode.Elements(listNode.Name.Namespace + "INVALIDATION-POLICY"))
				{
					if (InvalidationPolicys.Count == index)
					{
						((ARObject)InvalidationPolicys.AddNew(false)).ReadFromXml(policyNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)InvalidationPolicys.ElementAt(index)).ReadFromXml(policyNode, ref atElement, protocol, true);
					}
					index++;
				}
			}
			while (clearNonSplits && InvalidationPolicys.Count > index)
			{
				InvalidationPolicys.Last().Delete();
			}

			index = 0;
			if ((listNode = node.Element(node.Name.Namespace + "META-DATA-ITEM-SETS")) != null)
			{
				index = clearNonSplits ? 0 : MetaDataItemSets.Count;
				foreach (XElement itemSetNode in listNode.Elements(listNode.Name.Namespace + "META-DATA-ITEM-SET"))
				{
					if (MetaDataItemSets.Count == index)
					{
						((ARObject)MetaDataItemSets.AddNew(false)).ReadFromXml(itemSetNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)MetaDataItemSets.ElementAt(index)).ReadFromXml(itemSetNode, ref atElement, protocol, true);
					}
					index++;
				}
			}
			while (clearNonSplits && MetaDataItemSets.Count > index)
			{
				MetaDataItemSets.Last().Delete();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

			if (writeNonSplits)
			{
				WriteAttributesToXml(writer);
			}

			if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ShortName))
			{
				if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
				{
					writer.WriteStartElement("SHORT-NAME");
					if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
					}
					if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
					}
					writer.WriteString(ShortName.Value);
					writer.WriteEndElement();
				}
				else if (!string.IsNullOrEmpty(ShortName.Value))
				{
					writer.WriteElementString("SHORT-NAME", ShortName.Value);
				}
			}

			if (ShortNameFragments.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (IShortNameFragment fragment in ShortNameFragments)
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					fragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (LongName.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(LongName))
				{
					writer.WriteStartElement("LONG-NAME");
					LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (Desc.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Desc))
				{
					writer.WriteStartElement("DESC");
					Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (!string.IsNullOrEmpty(Category.Value))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Category))
				{
					writer.WriteElementString("CATEGORY", Category.Value);
				}
			}

			if (AdminData.Value != null)
			{
				if (!IsSplitable || autosarProjectFile == null || ((ISplittable)AdminData.Value).BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (Introduction.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Introduction))
				{
					writer.WriteStartElement("INTRODUCTION");
					Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (Annotations.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (IAnnotation annotation in Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
					annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (IBlueprintPolicy policy in BlueprintPolicys)
				{
					if (policy.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (policy.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (policy.GetType() == typeof(BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (IsService.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(IsService))
				{
					writer.WriteStartElement("IS-SERVICE");
					IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}

			if (Namespaces.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null
					|| Namespaces.Any(item => ((ISplittable)item).BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("NAMESPACES");
					foreach (ISymbolProps symbolProps in Namespaces)
					{
						if (!IsSplitable || autosarProjectFile == null || ((ISplittable)symbolProps).BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SYMBOL-PROPS");
							symbolProps.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}

			if (writeNonSplits)
			{
				switch (ServiceKind.Value)
				{
					case ServiceProviderEnum.ANY_STANDARDIZED:
						writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
						break;
					case ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
						break;
					case ServiceProviderEnum.COM_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
						break;
					case ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
						break;
					case ServiceProviderEnum.CRYPTO_SERVICE_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
						break;
					case ServiceProviderEnum.DEFAULT_ERROR_TRACER:
						writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
						break;
					case ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
						break;
					case ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
						break;
					case ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
						break;
					case ServiceProviderEnum.ECU_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
						break;
					case ServiceProviderEnum.ERROR_TRACER:
						writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
						break;
					case ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
						break;
					case ServiceProviderEnum.HARDWARE_TEST_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
						break;
					case ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
						break;
					case ServiceProviderEnum.J_1939_DCM:
						writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
						break;
					case ServiceProviderEnum.J_1939_REQUEST_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
						break;
					case ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
						break;
					case ServiceProviderEnum.OPERATING_SYSTEM:
						writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
						break;
					case ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION:
						writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
						break;
					case ServiceProviderEnum.SYNC_BASE_TIME_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
						break;
					case ServiceProviderEnum.V_2_X_FACILITIES:
						writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
						break;
					case ServiceProviderEnum.V_2_X_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
						break;
					case ServiceProviderEnum.VENDOR_SPECIFIC:
						writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
						break;
					case ServiceProviderEnum.WATCH_DOG_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
						break;
				}
			}

			if (DataElements.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("DATA-ELEMENTS");
				foreach (IVariableDataPrototype dataElement in DataElements)
				{
					writer.WriteStartElement("VARIABLE-DATA-PROTOTYPE");
					dataElement.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (InvalidationPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("INVALIDATION-POLICYS");
				foreach (IInvalidationPolicy policy in InvalidationPolicys)
				{
					writer.WriteStartElement("INVALIDATION-POLICY");
					policy.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}

			if (MetaDataItemSets.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("META-DATA-ITEM-SETS");
				foreach (IMetaDataItemSet itemSet in MetaDataItemSets)
				{
					writer.WriteStartElement("META-DATA-ITEM-SET");
					itemSet.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BlueprintPolicys))
			{
				BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(DataElements))
			{
				DataElements.Clear();
			}
			if (!splitKeyList.Contains(InvalidationPolicys))
			{
				InvalidationPolicys.Clear();
			}
			if (!splitKeyList.Contains(MetaDataItemSets))
			{
				MetaDataItemSets.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			XElement childNode;
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS")
				&& (childNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
			if (!splitKeyList.Contains("DATA-ELEMENTS")
				&& (childNode = node.Element(node.Name.Namespace + "DATA-ELEMENTS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
			if (!splitKeyList.Contains("INVALIDATION-POLICYS")
				&& (childNode = node.Element(node.Name.Namespace + "INVALIDATION-POLICYS")) != null && !childNode.IsEmpty)
			{
				return true;
			}
			if (!splitKeyList.Contains("META-DATA-ITEM-SETS")
				&& (childNode = node.Element(node.Name.Namespace + "META-DATA-ITEM-SETS")) != null)
			{
				return !childNode.IsEmpty;
			}
			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any()
				|| !splitKeyList.Contains(DataElements) && DataElements.Any()
				|| !splitKeyList.Contains(InvalidationPolicys) && InvalidationPolicys.Any()
				|| !splitKeyList.Contains(MetaDataItemSets) && MetaDataItemSets.Any();
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string splitKey = string.Empty;
			string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(shortName))
			{
				splitKey = shortName;
			}
			string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(shortLabel))
			{
				splitKey = splitKey + "," + shortLabel;
			}
			return splitKey;
		}

		public override string SplitKey()
		{
			string splitKey = string.Empty;
			string shortName = ShortName.Value;
			if (!string.IsNullOrEmpty(shortName))
			{
				splitKey = shortName;
			}
			string shortLabel = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(shortLabel))
			{
				splitKey = splitKey + "," + shortLabel;
			}
			return splitKey;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				descriptors.Add(VariationPoint.Value.ShortLabel);
			}
			return descriptors;
		}

		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor :
			ListDescriptor<IBlueprintPolicy, BlueprintPolicy>,
			IBlueprintPolicysDescriptor
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
				}
			}

			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList value;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(
					() => new BlueprintPolicyList((SenderReceiverInterface)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable value;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(
					() => new BlueprintPolicyNotModifiable((SenderReceiverInterface)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				IBlueprintPolicySingle value;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
				return value;
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(
					() => new BlueprintPolicySingle((SenderReceiverInterface)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}
		}
	}
}
