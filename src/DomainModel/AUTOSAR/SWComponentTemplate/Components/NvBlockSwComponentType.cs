using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
#region usings

using System;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.ComponentModel;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent;

using EF = torneTec.ZalmeRa.DomainModel.EntityFoundation;
using AEC = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using CD = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using ED = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using FA = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

using global::System.CodeDom.Compiler;
#endregion

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
	[FA.ContextIDAttribute(101, 700, 231)]
	[DataContract(IsReference=true)]
	public class NvBlockSwComponentType : AtomicSwComponentType, INvBlockSwComponentType
	{
		#region Fields
		
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private ED.CreateableListDescriptor<IBulkNvDataDescriptor, BulkNvDataDescriptor> bulkNvDataDescriptorsDescriptor = null;


		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private ED.CreateableListDescriptor<INvBlockDescriptor, NvBlockDescriptor> nvBlockDescriptorsDescriptor = null;



		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue=false,IsRequired=false)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor = null;
		#endregion
		
		public override AEC.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(AEC.CommonStructure.ModeDeclaration.IModeDeclarationGroup mdg)
		{
			if (mdg == null)
				return null;
			foreach (INvBlockDescriptor nvBlockDescriptor in NvBlockDescriptors)
			{
				var res = ((NvBlockDescriptor)nvBlockDescriptor).TryGetIdtForModeDeclarationGroupInternal(mdg);
				if (res != null)
					return res;
			}
			return base.TryGetAbstractIdtForModeDeclarationGroup(mdg);
		}

		public override List<AEC.SWComponentTemplate.Datatype.IDataTypeMappingSet> GetDataTypeMappingSets()
		{
			var result = new List<AEC.SWComponentTemplate.Datatype.IDataTypeMappingSet>();
			foreach (var descriptor in NvBlockDescriptors)
			{
				result.AddRange(descriptor.DataTypeMappingRefs);
			}
			result.AddRange(base.GetDataTypeMappingSets());
			return result;
		}

		internal override void AddDataTypeMappingSets(EF.EntityDescriptors.IARListDescriptor<AEC.SWComponentTemplate.Datatype.IDataTypeMappingSet> mappings)
		{
			base.AddDataTypeMappingSets(mappings);
			if (NvBlockDescriptors.Count > 0)
				((NvBlockDescriptor)NvBlockDescriptors.First()).AddDataTypeMappingSets(mappings);
		}

		public override AEC.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType TryGetAbstractIdtForAdt(AEC.SWComponentTemplate.Datatype.IApplicationDataType adt)
		{
			if (adt == null)
				return null;
			AEC.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType result = null;
			if (global::torneTec.ZalmeRa.DomainModel.Caches.ImplementationDataTypeCache.UseCache && torneTec.ZalmeRa.DomainModel.Caches.ImplementationDataTypeCache.TryGetValue(this, adt, out result))
				return result;
			foreach (var descriptor in NvBlockDescriptors)
			{
				var res = ((NvBlockDescriptor)descriptor).TryGetAbstractIdtForAdtInternl(adt);
				if (res != null)
				{
					result = res;
					break;
				}
			}
			if (result == null)
				result = base.TryGetAbstractIdtForAdt(adt);
				
			else if (global::torneTec.ZalmeRa.DomainModel.Caches.ImplementationDataTypeCache.UseCache)
				torneTec.ZalmeRa.DomainModel.Caches.ImplementationDataTypeCache.AddValue(this, adt, result);
				
			return result;
		}

		public override List<AEC.CommonStructure.Constants.IConstantSpecificationMappingSet> GetConstantSpecificationMappingSets()
		{
			var result = new List<AEC.CommonStructure.Constants.IConstantSpecificationMappingSet>();
			foreach (var nvBlockDescriptor in NvBlockDescriptors)
			{
				result.AddRange(nvBlockDescriptor.ConstantValueMappingRefs);
			}
			result.AddRange(base.GetConstantSpecificationMappingSets());
			return result;
		}

		public override EF.Core.ElementCheckResult CheckSetInterfaceForRPort(System.Type type, AEC.SWComponentTemplate.PortInterface.IPortInterface iface)
		{
			if (type != null && typeof(AEC.SWComponentTemplate.PortInterface.IModeSwitchInterface).IsAssignableFrom(type))
				return CheckIsWriteable();
			return CheckSetInterfaceForPPort(type, iface);
		}

		public override EF.Core.ElementCheckResult CheckSetInterfaceForPPort(System.Type type, AEC.SWComponentTemplate.PortInterface.IPortInterface iface)
		{
			if (type != null && !typeof(AEC.SWComponentTemplate.PortInterface.INvDataInterface).IsAssignableFrom(type) && !typeof(AEC.SWComponentTemplate.PortInterface.IClientServerInterface).IsAssignableFrom(type))
				return new EF.Core.ElementCheckResult(() => SoftwareSystems.Messages.SoftwareSystemsMessages.NvDataAndClientServerInterfacesOnlyMessage(), () => new Exceptions.SwComponentTypeException(SoftwareSystems.Messages.SoftwareSystemsMessages.NvDataAndClientServerInterfacesOnlyMessage()));
			return CheckIsWriteable();
		}

		public override EF.Core.ElementCheckResult CheckSetInterfaceForPRPort(System.Type type, AEC.SWComponentTemplate.PortInterface.IPortInterface iface)
		{
			return CheckSetInterfaceForPPort(type, iface);
		}

		public override void GatherUsedIdts(HashSet<AEC.CommonStructure.ImplementationDataTypes.IAbstractImplementationDataType> set, AEC.CommonStructure.InternalBehavior.IInternalBehavior ib = null)
		{
			base.GatherUsedIdts(set, ib);
			foreach (INvBlockDescriptor nvBlockDescriptor in NvBlockDescriptors)
			{
				((NvBlockDescriptor)nvBlockDescriptor).GatherUsedIdts(set);
			}
		}

		public override void GatherUsedDataPrototypes(HashSet<AEC.SWComponentTemplate.Datatype.IAutosarDataPrototype> set)
		{
			base.GatherUsedDataPrototypes(set);
			foreach (NvBlockDescriptor nvBlockDescriptor in NvBlockDescriptors)
			{
				if (nvBlockDescriptor.RamBlock.Value != null)
					set.Add(nvBlockDescriptor.RamBlock.Value);
				if (nvBlockDescriptor.RomBlock.Value != null)
					set.Add(nvBlockDescriptor.RomBlock.Value);
			}
		}

		public override void GatherUsedAdts(HashSet<AEC.SWComponentTemplate.Datatype.IApplicationDataType> set, AEC.CommonStructure.InternalBehavior.IInternalBehavior ib = null)
		{
			base.GatherUsedAdts(set, ib);
			foreach (NvBlockDescriptor nvBlockDescriptor in NvBlockDescriptors)
			{
				if (nvBlockDescriptor.RamBlock.Value != null)
				{
					AEC.SWComponentTemplate.Datatype.IApplicationDataType adt = nvBlockDescriptor.RamBlock.Value.TypeTref.Value as AEC.SWComponentTemplate.Datatype.IApplicationDataType;
					if (adt != null)
						set.Add(adt);
				}
				if (nvBlockDescriptor.RomBlock.Value != null)
				{
					AEC.SWComponentTemplate.Datatype.IApplicationDataType adt = nvBlockDescriptor.RomBlock.Value.TypeTref.Value as AEC.SWComponentTemplate.Datatype.IApplicationDataType;
					if (adt != null)
						set.Add(adt);
				}
			}
		}

		#region Constructors, Factory methods

		[GeneratedCode("AR", "")]
		public NvBlockSwComponentType(EF.Core.BaseElement owner)
			: this(CD.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		static string DefaultName { get { return "NvBlockSwComponentType"; } }

		[GeneratedCode("AR", "")]
		public NvBlockSwComponentType(string name, EF.Core.BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected NvBlockSwComponentType(NvBlockSwComponentType source, CD.IBaseElement newOwner, CD.ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion

		#region Descriptors

		[GeneratedCode("AR", "")]
		public ED.ICreateableListDescriptor<IBulkNvDataDescriptor> BulkNvDataDescriptors
		{
			get
			{
				bulkNvDataDescriptorsDescriptor = bulkNvDataDescriptorsDescriptor ?? new ED.CreateableListDescriptor<IBulkNvDataDescriptor, BulkNvDataDescriptor>();
				if (!bulkNvDataDescriptorsDescriptor.IsInitialized) { bulkNvDataDescriptorsDescriptor.Initialize(this, BulkNvDataDescriptorsStatic, () => new BulkNvDataDescriptor(CD.ElementNameHelper.CreateNewDefaultName(this, "BulkNvDataDescriptor"), this), true, (byte)0, byte.MaxValue, false, null, null, null, null); }
				return bulkNvDataDescriptorsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static ED.IListDescriptorStatic BulkNvDataDescriptorsStatic
		{
			get { return NvBlockSwComponentTypeStatic.BulkNvDataDescriptors = NvBlockSwComponentTypeStatic.BulkNvDataDescriptors ?? new ED.ListDescriptorStatic("BulkNvDataDescriptors"); }
		}

		[GeneratedCode("AR", "")]
		public ED.ICreateableListDescriptor<INvBlockDescriptor> NvBlockDescriptors
		{
			get
			{
				nvBlockDescriptorsDescriptor = nvBlockDescriptorsDescriptor ?? new ED.CreateableListDescriptor<INvBlockDescriptor, NvBlockDescriptor>();
				if (!nvBlockDescriptorsDescriptor.IsInitialized) { nvBlockDescriptorsDescriptor.Initialize(this, NvBlockDescriptorsStatic, () => new NvBlockDescriptor(CD.ElementNameHelper.CreateNewDefaultName(this, "NvBlockDescriptor"), this), true, (byte)0, byte.MaxValue, false, null, null, null, null); }
				return nvBlockDescriptorsDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static ED.IListDescriptorStatic NvBlockDescriptorsStatic
		{
			get { return NvBlockSwComponentTypeStatic.NvBlockDescriptors = NvBlockSwComponentTypeStatic.NvBlockDescriptors ?? new ED.ListDescriptorStatic("NvBlockDescriptors"); }
		}



		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!blueprintPolicysDescriptor.IsInitialized) { blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, (byte)0, byte.MaxValue, false, null, null, null); }
				return blueprintPolicysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static ED.IListDescriptorStatic BlueprintPolicysStatic
		{
			get { return NvBlockSwComponentTypeStatic.BlueprintPolicys = NvBlockSwComponentTypeStatic.BlueprintPolicys ?? new ED.ListDescriptorStatic("BlueprintPolicys"); }
		}
		#endregion

		public override IEnumerable<CD.ISplittable> GetSplittables()
		{
			if (!this.IsSplitable)
				yield break;

			foreach (var item in base.GetSplittables())
				yield return item;

			foreach (var bulkNvDataDescriptor in BulkNvDataDescriptors)
				yield return bulkNvDataDescriptor;
			foreach (var nvBlockDescriptor in NvBlockDescriptors)
				yield return nvBlockDescriptor;
		}

		[GeneratedCode("AR", "")]
        public override CD.BaseElement CreateElementForCopy(CD.IBaseElement newOwner, CD.ICopyProtocol copyProtocol)
        {
            return new NvBlockSwComponentType(this, newOwner, copyProtocol);
        }

		public override void ReadFromXml(XElement node, ref uint atElement, EF.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

			atElement++;

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			if (clearNonSplits)
				BlueprintPolicys.Clear();

			XElement childElement;
			if((childElement = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (XElement item in childElement.Elements())
				{
					switch (item.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((AEC.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(item, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((AEC.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(item, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((AEC.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(item, ref atElement, protocol);
							break;
					}
				}
			}
			int nextIndex = 0;
            if ((childElement = node.Element(node.Name.Namespace + "BULK-NV-DATA-DESCRIPTORS")) != null)
            {
			  	EF.Xml.ReferrablesDictionary dictionary = EF.Xml.ReferrablesDictionary.InitializeSplittable(BulkNvDataDescriptors);
				int index = 0;
                foreach (XElement element in childElement.Elements(childElement.Name.Namespace + "BULK-NV-DATA-DESCRIPTOR"))
                {
					var splittableElement = dictionary.TryGetByKey(AEC.SWComponentTemplate.NvBlockComponent.BulkNvDataDescriptor.ParseSplitKey(this, element), ref nextIndex);
					if (splittableElement == null)
					{
						splittableElement = (AEC.GenericStructure.GeneralTemplateClasses.ARObject)BulkNvDataDescriptors.AddNew();
						((AEC.GenericStructure.GeneralTemplateClasses.IIdentifiable)splittableElement).Uuid.Set(null); // set Uuid to NULL
						dictionary.AddSplittable(splittableElement);
					}

					splittableElement.TouchedByXmlRead = true;
				
					((AEC.GenericStructure.GeneralTemplateClasses.ARObject)splittableElement).ReadFromXml(element, ref atElement, protocol);

					if (!BulkNvDataDescriptors.IsDefaultSorting)
					{
						if (index != nextIndex && BulkNvDataDescriptors.TryMove((SWComponentTemplate.NvBlockComponent.BulkNvDataDescriptor)((AEC.GenericStructure.GeneralTemplateClasses.ARObject)splittableElement), index))
							dictionary.Move(nextIndex, index);
					}
					index++;
                }
            }

			if (protocol.ImportMode() || !this.IsSplitable)
				EF.Xml.XmlReaderHelper.DeleteUntouched(BulkNvDataDescriptors);

            if ((childElement = node.Element(node.Name.Namespace + "NV-BLOCK-DESCRIPTORS")) != null)
            {
			  	EF.Xml.ReferrablesDictionary dictionary = EF.Xml.ReferrablesDictionary.InitializeSplittable(NvBlockDescriptors);
				int index = 0;
                foreach (XElement element in childElement.Elements(childElement.Name.Namespace + "NV-BLOCK-DESCRIPTOR"))
                {
					var splittableElement = dictionary.TryGetByKey(AEC.SWComponentTemplate.NvBlockComponent.NvBlockDescriptor.ParseSplitKey(this, element), ref nextIndex);
					if (splittableElement == null)
					{
						splittableElement = (AEC.GenericStructure.GeneralTemplateClasses.ARObject)NvBlockDescriptors.AddNew();
						((AEC.GenericStructure.GeneralTemplateClasses.IIdentifiable)splittableElement).Uuid.Set(null); // set Uuid to NULL
						dictionary.AddSplittable(splittableElement);
					}

					splittableElement.TouchedByXmlRead = true;
				
					((AEC.GenericStructure.GeneralTemplateClasses.ARObject)splittableElement).ReadFromXml(element, ref atElement, protocol);

					if (!NvBlockDescriptors.IsDefaultSorting)
					{
						if (index != nextIndex && NvBlockDescriptors.TryMove((SWComponentTemplate.NvBlockComponent.NvBlockDescriptor)((AEC.GenericStructure.GeneralTemplateClasses.ARObject)splittableElement), index))
							dictionary.Move(nextIndex, index);
					}
					index++;
                }
            }

			if (protocol.ImportMode() || !this.IsSplitable)
				EF.Xml.XmlReaderHelper.DeleteUntouched(NvBlockDescriptors);
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, EF.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<ED.IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || (!this.IsSplitable);

			var newSplitKeyList = new HashSet<ED.IBaseDescriptor>();
			this.FillSplitKeyList(newSplitKeyList);
			splitKeyList = newSplitKeyList;

			if (writeNonSplits)
				WriteAttributesToXml(writer);
			
			if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ShortName)))
			{
				if (!(string.IsNullOrEmpty(ShortNameBlueprintValue.Value) && string.IsNullOrEmpty(ShortNameNamePattern.Value)))
				{
					writer.WriteStartElement("SHORT-NAME");
					if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value)) { writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value); }
					if (!string.IsNullOrEmpty(ShortNameNamePattern.Value)) { writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value); }
					writer.WriteString(ShortName.Value);
					writer.WriteEndElement();
				}
				else if (!string.IsNullOrEmpty(ShortName.Value)) { writer.WriteElementString("SHORT-NAME", ShortName.Value); }
			}
			if ((ShortNameFragments.Count > 0) && (writeNonSplits))
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (var shortNameFragment in ShortNameFragments)
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
	
					shortNameFragment.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
	
					writer.WriteEndElement(); // SHORT-NAME-FRAGMENT
				}
				writer.WriteEndElement(); // SHORT-NAME-FRAGMENTS
			}
			if (LongName.Value != null)
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(LongName)))
				{
					writer.WriteStartElement("LONG-NAME");
					LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // LONG-NAME
				}
			}

			if (Desc.Value != null)
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(Desc)))
				{
					writer.WriteStartElement("DESC");
					Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // DESC
				}
			}

			if (!string.IsNullOrEmpty(Category.Value))
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(Category)))
				{
					writer.WriteElementString("CATEGORY", Category.Value);
				}
			}

			if (AdminData.Value != null)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // ADMIN-DATA
				}
			}

			if (Introduction.Value != null)
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(Introduction)))
				{
					writer.WriteStartElement("INTRODUCTION");
					Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // INTRODUCTION
				}
			}

			if (Annotations.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (var annotation in Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
	
					annotation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
	
					writer.WriteEndElement(); // ANNOTATION
				}
				writer.WriteEndElement(); // ANNOTATIONS
			}

			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // VARIATION-POINT
				}
			}

			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (var item in BlueprintPolicys)
				{
					if (item.GetType() == typeof(AEC.StandardizationTemplate.BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (item.GetType() == typeof(AEC.StandardizationTemplate.BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (item.GetType() == typeof(AEC.StandardizationTemplate.BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // BLUEPRINT-POLICY-
				}
				writer.WriteEndElement(); // BLUEPRINT-POLICYS
			}

			if (SwComponentDocumentations.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || SwComponentDocumentations.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS");
					foreach (var swComponentDocumentation in SwComponentDocumentations)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || swComponentDocumentation.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
							swComponentDocumentation.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // SW-COMPONENT-DOCUMENTATION
						}
					}
					writer.WriteEndElement(); // SW-COMPONENT-DOCUMENTATIONS
				}
			}
			if (ConsistencyNeedss.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || ConsistencyNeedss.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("CONSISTENCY-NEEDSS");
					foreach (var consistencyNeeds in ConsistencyNeedss)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || consistencyNeeds.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("CONSISTENCY-NEEDS");
							consistencyNeeds.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // CONSISTENCY-NEEDS
						}
					}
					writer.WriteEndElement(); // CONSISTENCY-NEEDSS
				}
			}

			if (Ports.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || Ports.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("PORTS");
					foreach (var port in Ports)
					{
						if (port.GetType() == typeof(AEC.SWComponentTemplate.Components.PPortPrototype))
						{
							if (this.IsSplitable && (autosarProjectFile != null) && !port.BelongsToAutosarProjectFile(autosarProjectFile))
								continue;
	
							writer.WriteStartElement("P-PORT-PROTOTYPE");
						}
						else if (port.GetType() == typeof(AEC.SWComponentTemplate.Components.PRPortPrototype))
						{
							if (this.IsSplitable && (autosarProjectFile != null) && !port.BelongsToAutosarProjectFile(autosarProjectFile))
								continue;
	
							writer.WriteStartElement("PR-PORT-PROTOTYPE");
						}
						else if (port.GetType() == typeof(AEC.SWComponentTemplate.Components.RPortPrototype))
						{
							if (this.IsSplitable && (autosarProjectFile != null) && !port.BelongsToAutosarProjectFile(autosarProjectFile))
								continue;
	
							writer.WriteStartElement("R-PORT-PROTOTYPE");
						}
	
						port.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
	
						writer.WriteEndElement();
					}
					writer.WriteEndElement(); // PORTS
				}
			}

			if (PortGroups.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || PortGroups.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("PORT-GROUPS");
					foreach (var portGroup in PortGroups)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || portGroup.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("PORT-GROUP");
							portGroup.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // PORT-GROUP
						}
					}
					writer.WriteEndElement(); // PORT-GROUPS
				}
			}

			if (SwcMappingConstraintRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(SwcMappingConstraintRefs)))
				{
					writer.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS");
					foreach (var reference in SwcMappingConstraintRefs.AUTOSARReferences)
					{
						if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
							EF.Xml.XmlReaderHelper.WriteObjectReference(writer, reference, "SWC-MAPPING-CONSTRAINT-REF");
					}
					writer.WriteEndElement(); // SWC-MAPPING-CONSTRAINT-REFS
				}
			}
			if (UnitGroupRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(UnitGroupRefs)))
				{
					writer.WriteStartElement("UNIT-GROUP-REFS");
					foreach (var reference in UnitGroupRefs.AUTOSARReferences)
					{
						if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
							EF.Xml.XmlReaderHelper.WriteObjectReference(writer, reference, "UNIT-GROUP-REF");
					}
					writer.WriteEndElement(); // UNIT-GROUP-REFS
				}
			}

			if (InternalBehaviors.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || InternalBehaviors.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("INTERNAL-BEHAVIORS");
					foreach (var internalBehavior in InternalBehaviors)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || internalBehavior.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SWC-INTERNAL-BEHAVIOR");
							internalBehavior.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // SWC-INTERNAL-BEHAVIOR
						}
					}
					writer.WriteEndElement(); // INTERNAL-BEHAVIORS
				}
			}

			if (SymbolProps.Value != null)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || SymbolProps.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("SYMBOL-PROPS");
					SymbolProps.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement(); // SYMBOL-PROPS
				}
			}
			if (BulkNvDataDescriptors.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || BulkNvDataDescriptors.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("BULK-NV-DATA-DESCRIPTORS");
					foreach (var bulkNvDataDescriptors in BulkNvDataDescriptors)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || bulkNvDataDescriptors.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("BULK-NV-DATA-DESCRIPTOR");
							bulkNvDataDescriptors.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // BULK-NV-DATA-DESCRIPTOR
						}
					}
					writer.WriteEndElement(); // BULK-NV-DATA-DESCRIPTORS
				}
			}
			if (NvBlockDescriptors.Count > 0)
			{
				if (!this.IsSplitable || (autosarProjectFile == null) || NvBlockDescriptors.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("NV-BLOCK-DESCRIPTORS");
					foreach (var nvBlockDescriptors in NvBlockDescriptors)
					{
	
						if (!this.IsSplitable || (autosarProjectFile == null) || nvBlockDescriptors.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("NV-BLOCK-DESCRIPTOR");
							nvBlockDescriptors.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement(); // NV-BLOCK-DESCRIPTOR
						}
					}
					writer.WriteEndElement(); // NV-BLOCK-DESCRIPTORS
				}
			}
		}

		protected override void NotifyOwnerAfterCollectionChanged(EF.EntityDescriptors.IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			if (action == NotifyCollectionChangedAction.Reset)
			{
				//  AR-START
				
				if (
					descriptor == BulkNvDataDescriptors ||
					descriptor == NvBlockDescriptors )
				{
					((AEC.GenericStructure.GeneralTemplateClasses.ARObject)this).InternalFireStructureChangedToAutosarProjectFiles();
				}

				//  AR-END
			}
		}

		protected override void FillSplitKeyList(HashSet<ED.IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add( ShortName );
			splitKeyList.Add( VariationPoint );
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<ED.IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList); // auto generated

			// AR-START			
			if (!splitKeyList.Contains(BlueprintPolicys))
				BlueprintPolicys.Clear();
			// AR-END
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
				return true;

			// AR-START
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
			{
				XElement element;
				if ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
					return element.IsEmpty == false;
			}
			// AR-END

			return false;
		}

		protected override bool HasNonSplits(HashSet<ED.IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
				return true;

			// AR-START
			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
				return true;
			// AR-END

			return false;
		}

		// AR-START
		
		public override IEnumerable<ED.IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var baseDescriptor in base.SplittableListDescriptors) yield return baseDescriptor;

				yield return BulkNvDataDescriptors;
				yield return NvBlockDescriptors;
			}
		}

		public static string ParseSplitKey(AEC.GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node)
		{
			string splitKey = string.Empty;
			{
				string value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
				if (!string.IsNullOrEmpty(value)) { splitKey = value; }
			}

			{
				string value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
				if (!string.IsNullOrEmpty(value)) { splitKey += "," + value; }
			}
			return splitKey;
		}

		public override string SplitKey()
		{
			string splitKey = string.Empty;
			{
				string value = ShortName.Value;
				if (!string.IsNullOrEmpty(value)) { splitKey = value; }
			}

			{
				string value = VariationPoint.Value?.ShortLabel.Value;
				if (!string.IsNullOrEmpty(value)) { splitKey += "," + value; }
			}
			return splitKey;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((AEC.GenericStructure.GeneralTemplateClasses.ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<ED.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{

			var result = (HashSet<ED.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors( );
			if (VariationPoint.Value != null)
				result.Add(VariationPoint.Value.ShortLabel);
			
			return result;
		}
		
		// AR-END
		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor : ED.ListDescriptor<AEC.StandardizationTemplate.IBlueprintPolicy, AEC.StandardizationTemplate.BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ED.ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new ED.CreationDelegate(typeof(AEC.StandardizationTemplate.IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), () => CheckAddNewBlueprintPolicyList());
					yield return new ED.CreationDelegate(typeof(AEC.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), () => CheckAddNewBlueprintPolicyNotModifiable());
					yield return new ED.CreationDelegate(typeof(AEC.StandardizationTemplate.IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), () => CheckAddNewBlueprintPolicySingle());
				}
			}

			[GeneratedCode("AR", "")]
			public AEC.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				AEC.StandardizationTemplate.IBlueprintPolicyList result;
				EF.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult TryAddNewBlueprintPolicyList(out AEC.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
			{
				
				return TryAddNewGeneric(() => new AEC.StandardizationTemplate.BlueprintPolicyList((NvBlockSwComponentType)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public AEC.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				AEC.StandardizationTemplate.IBlueprintPolicyNotModifiable result;
				EF.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out AEC.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				
				return TryAddNewGeneric(() => new AEC.StandardizationTemplate.BlueprintPolicyNotModifiable((NvBlockSwComponentType)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}

			[GeneratedCode("AR", "")]
			public AEC.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				AEC.StandardizationTemplate.IBlueprintPolicySingle result;
				EF.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out result, configure));
				return result;
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult TryAddNewBlueprintPolicySingle(out AEC.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
			{
				
				return TryAddNewGeneric(() => new AEC.StandardizationTemplate.BlueprintPolicySingle((NvBlockSwComponentType)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public EF.Core.ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}
		}
	}
}
