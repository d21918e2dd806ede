#pragma warning disable 1591, 3021

using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using System;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	/// <summary>
	/// Mapping description between two triggers of two trigger interface elements.
	/// </summary>
	[DataContract(IsReference=true)]
	[ContextID(101, 700, 211)]
	public class TriggerInterfaceMapping : PortInterfaceMapping, ITriggerInterfaceMapping
	{
		/// <summary>
		/// Returns the list of mappings.
		/// </summary>
		/// <returns>List of all mappings.</returns>
		public override IEnumerable<IInterfaceElementMappingBase> GetMappings()
		{
			return this.TriggerMappings;
		}
		
		/// <summary>
		/// Stand alone consistency check (called from Valpolicy)
		/// </summary>
		/// <param name="report">Reports error messages for validation.</param>
		/// <returns>Indicates whether no error messages are found.</returns>
		public override bool CheckStandaloneConsistency(IList<RawMessage> report)
		{
			if (this.TriggerMappings.Count == 0)
			{
				if (report != null)
				{
					report.Add(SoftwareSystemsMessages.AtLeastOneTriggerMapping(this));
				}
				return false;
			}
			return base.CheckStandaloneConsistency(report);
		}
		
		internal override bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface)
		{
			leftInterface = null;
			rightInterface = null;
			
			foreach (ITriggerMapping triggerMapping in this.TriggerMappings)
			{
				if (triggerMapping.FirstTriggerRef.Value == null)
				{
					if (report != null)
					{
						report.Add(SoftwareSystemsMessages.MappingsFirstTriggerRefEmpty(this, triggerMapping));
					}
					return false;
				}
				
				if (leftInterface == null)
				{
					leftInterface = (ITriggerInterface)triggerMapping.FirstTriggerRef.Value.Owner;
				}
				
				if (leftInterface != triggerMapping.FirstTriggerRef.Value.Owner)
				{
					if (report != null)
					{
						report.Add(SoftwareSystemsMessages.AllFirstTriggersToSameInterface(this));
					}
					return false;
				}
				
				if (triggerMapping.SecondTriggerRef.Value == null)
				{
					if (report != null)
					{
						report.Add(SoftwareSystemsMessages.MappingsSecondTriggerRefEmpty(this, triggerMapping));
					}
					return false;
				}
				
				if (rightInterface == null)
				{
					rightInterface = (ITriggerInterface)triggerMapping.SecondTriggerRef.Value.Owner;
				}

				if (rightInterface != triggerMapping.SecondTriggerRef.Value.Owner)
				{
					if (report != null)
					{
						report.Add(SoftwareSystemsMessages.AllSecondTriggersToSameInterface(this));
					}
					return false;
				}
			}
			return true;
		}
		
		[GeneratedCode("AR", "")]
		public TriggerInterfaceMapping(BaseElement owner) : 
				this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
			// block intentionally left blank
		}
		
		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "TriggerInterfaceMapping";
			}
		}
		
		[GeneratedCode("AR", "")]
		public TriggerInterfaceMapping(string name, BaseElement owner) : 
				base(name, owner)
		{
			// block intentionally left blank
		}
		
		[GeneratedCode("AR", "")]
		protected TriggerInterfaceMapping(TriggerInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol)
		{
			// block intentionally left blank
		}
		
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "")]
		private CreateableListDescriptor<ITriggerMapping, TriggerMapping> triggerMappingsDescriptor;
		
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITriggerMapping> TriggerMappings
		{
			get
			{
				triggerMappingsDescriptor = triggerMappingsDescriptor ?? new CreateableListDescriptor<ITriggerMapping, TriggerMapping>();
				if (!triggerMappingsDescriptor.IsInitialized)
				{
					triggerMappingsDescriptor.Initialize(this, TriggerMappingsStatic, () => new TriggerMapping(this));
				}
				return triggerMappingsDescriptor;
			}
		}
		
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TriggerMappingsStatic
		{
			get
			{
				return TriggerInterfaceMappingStatic.TriggerMappings = TriggerInterfaceMappingStatic.TriggerMappings ?? new ListDescriptorStatic("TriggerMappings");
			}
		}
		
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		[GeneratedCode("AR", "")]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
		
		[DataContract]
		[GeneratedCode("AR", "")]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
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
					() => new BlueprintPolicyList((BaseElement)this.Owner), null, out value, configure);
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
					() => new BlueprintPolicyNotModifiable((BaseElement)this.Owner), null, out value, configure);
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
					() => new BlueprintPolicySingle((BaseElement)this.Owner), null, out value, configure);
			}
			
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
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
					blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic);
				}
				return blueprintPolicysDescriptor;
			}
		}
		
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				return TriggerInterfaceMappingStatic.BlueprintPolicys = TriggerInterfaceMappingStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys");
			}
		}
		
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new TriggerInterfaceMapping(this, newOwner, copyProtocol);
		}
		
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			// handle optional split refs and readonly properties
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			int i = 0;
			
			if (clearNonSplits)
			{
				this.BlueprintPolicys.Clear();
			}
			
			XNamespace defaultNs = node.Name.Namespace;
			XElement child;
			
			if ((child = node.Element(defaultNs + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (XElement containerNode in child.Elements())
				{
					switch (containerNode.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((BlueprintPolicyList)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(containerNode, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((BlueprintPolicyNotModifiable)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(containerNode, ref atElement, protocol);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((BlueprintPolicySingle)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(containerNode, ref atElement, protocol);
							break;
						default:
							break;
					}
				}
			}

			if ((child = node.Element(defaultNs + "TRIGGER-MAPPINGS")) != null)
			{
				if (!clearNonSplits)
				{
					i = this.TriggerMappings.Count;
				}
				foreach (XElement containerNode in child.Elements(defaultNs + "TRIGGER-MAPPING"))
				{
					if (this.TriggerMappings.Count == i)
					{
						((TriggerMapping)this.TriggerMappings.AddNew()).ReadFromXml(containerNode, ref atElement, protocol);
					}
					else
					{
						((TriggerMapping)this.TriggerMappings.ElementAt(i)).ReadFromXml(containerNode, ref atElement, protocol);
					}
					++i;
				}
			}
			
			while (clearNonSplits && this.TriggerMappings.Count > i)
			{
				this.TriggerMappings.Last().Delete();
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
			
			if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ShortName))
			{
				if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
				{
					writer.WriteStartElement("SHORT-NAME");
					
					if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
					}
					if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
					}
					writer.WriteString(this.ShortName.Value);
					writer.WriteEndElement();
				}
				else if (!string.IsNullOrEmpty(this.ShortName.Value)) // value could have been modified after property pre-initializing, this should not prevent the write
				{
					writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
				}
			}
			
			if (this.ShortNameFragments.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (IShortNameFragment current in this.ShortNameFragments)
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					current.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.LongName.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.LongName))
				{
					writer.WriteStartElement("LONG-NAME");
					this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.Desc.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Desc))
				{
					writer.WriteStartElement("DESC");
					this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (!string.IsNullOrEmpty(this.Category.Value))
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Category))
				{
					writer.WriteElementString("CATEGORY", this.Category.Value);
				}
			}
			
			if (this.AdminData.Value != null)
			{
				if (!IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.Introduction.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Introduction))
				{
					writer.WriteStartElement("INTRODUCTION");
					this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.Annotations.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (IAnnotation current in this.Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
					current.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (IBlueprintPolicy current in this.BlueprintPolicys)
				{
					if (current.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (current.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (current.GetType() == typeof(BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					current.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			
			if (this.VariationPoint.Value != null)
			{
				if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.VariationPoint))
				{
					writer.WriteStartElement("VARIATION-POINT");
					this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			
			if (this.TriggerMappings.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("TRIGGER-MAPPINGS");
				foreach (ITriggerMapping current in this.TriggerMappings)
				{
					writer.WriteStartElement("TRIGGER-MAPPING");
					current.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
		}
		
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}
		
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			
			if (!splitKeyList.Contains(this.BlueprintPolicys))
			{
				this.BlueprintPolicys.Clear();
			}
			
			if (!splitKeyList.Contains(this.TriggerMappings))
			{
				this.TriggerMappings.Clear();
			}
		}
		
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			XNamespace defaultNs = node.Name.Namespace;
			XElement child;
			
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS")
				&& ((child = node.Element(defaultNs + "BLUEPRINT-POLICYS")) != null && !child.IsEmpty))
			{
				return true;
			}
			
			if (!splitKeyList.Contains("TRIGGER-MAPPINGS")
				&& ((child = node.Element(defaultNs + "TRIGGER-MAPPINGS")) != null && !child.IsEmpty))
			{
				return true;
			}
			
			return false;
		}
		
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			
			return !splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any()
				|| !splitKeyList.Contains(this.TriggerMappings) && this.TriggerMappings.Any()
			;
		}
		
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			XNamespace defaultNs = node.Name.Namespace;
			string str1;
			if (!string.IsNullOrEmpty(str1 = node.Element(defaultNs + "SHORT-NAME")?.Value))
			{
				result = str1;
			}
			string str2;
			if (!string.IsNullOrEmpty(str2 = node.Element(defaultNs + "VARIATION-POINT")?.Element(defaultNs + "SHORT-LABEL")?.Value))
			{
				result += "," + str2;
			}
			return result;
		}
		
		public override string SplitKey()
		{
			string splitKey = string.Empty;
			string str1;
			if (!string.IsNullOrEmpty(str1 = this.ShortName.Value))
			{
				splitKey = str1;
			}
			string str2;
			if (!string.IsNullOrEmpty(str2 = this.VariationPoint.Value?.ShortLabel.Value))
			{
				splitKey += "," + str2;
			}
			return splitKey;
		}
		
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			this.VariationPoint.Value?.DeleteNonSplitProperties();
		}
		
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			
			if (this.VariationPoint.Value != null)
			{
				descriptors.Add(this.VariationPoint.Value.ShortLabel);
			}
			
			return descriptors;
		}
	}
}
#pragma warning restore 1591, 3021
