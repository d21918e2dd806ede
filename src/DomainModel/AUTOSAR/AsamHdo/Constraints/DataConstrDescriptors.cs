using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.AsamHdo.Constraints;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems;
using torneTec.ZalmeRa.Core;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Xml.Linq;
using System.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Constraints
{
	public partial class DataConstr
	{
		#region DataConstrRules Property
		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IDataConstrRule, DataConstrRule> dataConstrRulesDescriptor;

		/// <summary>
		/// <para>Design: Property to access element(s) contained in DataConstrRules.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IDataConstrRule> DataConstrRules
		{
			get
			{
				dataConstrRulesDescriptor = dataConstrRulesDescriptor ?? new CreateableListDescriptor<IDataConstrRule, DataConstrRule>();
				if (!dataConstrRulesDescriptor.IsInitialized)
				    dataConstrRulesDescriptor.Initialize(this, DataConstrRulesStatic, () => new DataConstrRule(this));
				return dataConstrRulesDescriptor;
			}
		}

		/// <summary>
		/// <para>Design: Translates DataConstrRules descriptor into ListDescriptorStatic.</para>
		/// <para>Remarks: Does not forward the call to the DataConstr.DataConstrRules instance. Do not call directly.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DataConstrRulesStatic
		{
			get { return DataConstrStatic.DataConstrRules = DataConstrStatic.DataConstrRules ?? new ListDescriptorStatic("DataConstrRules"); }
		}
		#endregion DataConstrRules Property

		#region BlueprintPolicys Property

		[GeneratedCode("AR", ""), DataMember(EmitDefaultValue = false, IsRequired = false)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

		/// <summary>
		/// <para>Design: Property to access element(s) contained in BlueprintPolicys.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!blueprintPolicysDescriptor.IsInitialized)
					blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic);
				return blueprintPolicysDescriptor;
			}
		}

		/// <summary>
		/// <para>Design: Translates BlueprintPolicys descriptor into ListDescriptorStatic.</para>
		/// <para>Remarks: Does not forward the call to the DataConstr.BlueprintPolicys instance. Do not call directly.</para>
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get { return DataConstrStatic.BlueprintPolicys = DataConstrStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys"); }
		}

		[GeneratedCode("AR", "")]
		[DataContract]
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
					() => new BlueprintPolicyList((DataConstr)Owner), null, out value, configure);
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
					() => new BlueprintPolicyNotModifiable((DataConstr)Owner), null, out value, configure);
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
					() => new BlueprintPolicySingle((DataConstr)Owner), null, out value, configure);
			}

			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}
		}
		#endregion BlueprintPolicys Property

		#region Default name property
		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "DataConstr"; } }
		#endregion

		#region Special Methods for BaseElement
		[GeneratedCode("AR", "")]
		public DataConstr(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { }

		[GeneratedCode("AR", "")]
		public DataConstr(string name, BaseElement owner) : base(name, owner) { }

		[GeneratedCode("AR", "")]
		protected DataConstr(DataConstr source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DataConstr(this, newOwner, copyProtocol);
		}
		#endregion Special Methods for BaseElement

		#region Deserialization
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

			int i = 0;
			if ( clearNonSplits )
				BlueprintPolicys.Clear();
			XElement singleElementNode;
			if ((singleElementNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (var singleNode in singleElementNode.Elements())
				{
					switch (singleNode.Name.LocalName)
					{
						case "BLUEPRINT-POLICY-LIST":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).
								ReadFromXml(singleNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).
								ReadFromXml(singleNode, ref atElement, protocol, true);
							break;
						case "BLUEPRINT-POLICY-SINGLE":
							((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).
								ReadFromXml(singleNode, ref atElement, protocol, true);
							break;
					}
				}
			}

			if ((singleElementNode = node.Element(node.Name.Namespace + "DATA-CONSTR-RULES")) != null)
			{
				i = clearNonSplits ? 0 : DataConstrRules.Count;
				foreach (var singleNode in singleElementNode.Elements(singleElementNode.Name.Namespace + "DATA-CONSTR-RULE"))
				{
					if ( DataConstrRules.Count == i )
					{
						((ARObject)DataConstrRules.AddNew()).
								ReadFromXml(singleNode, ref atElement, protocol, true);
					}
					else
					{
						((ARObject)DataConstrRules.ElementAt(i)).
								ReadFromXml(singleNode, ref atElement, protocol, true);
					}
					i++;
				}
			}
			if ( clearNonSplits )
				while ( DataConstrRules.Count > i )
					DataConstrRules.Last().Delete();
		}

		#endregion Deserialization

		#region Serialization
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits,
			HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");

				foreach (var samp in BlueprintPolicys)
				{
					if (samp.GetType() == typeof(BlueprintPolicyList))
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					else if (samp.GetType() == typeof(BlueprintPolicyNotModifiable))
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					else if (samp.GetType() == typeof(BlueprintPolicySingle))
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");

					samp.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}

			if (DataConstrRules.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("DATA-CONSTR-RULES");

				foreach (var samp in DataConstrRules)
				{
					writer.WriteStartElement("DATA-CONSTR-RULE");
					samp.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
		}
		#endregion Serialization

		#region ASAM SPLITTING

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BlueprintPolicys))
				BlueprintPolicys.Clear();
			if (!splitKeyList.Contains(DataConstrRules))
				DataConstrRules.Clear();
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			var result = base.HasNonSplits(node, splitKeyList);
			if (result)
				return true;
			XElement ele;
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") &&
				(ele = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && !ele.IsEmpty)
				return true;

			if (!splitKeyList.Contains("DATA-CONSTR-RULES") &&
				(ele = node.Element(node.Name.Namespace + "DATA-CONSTR-RULES")) != null)
				return !ele.IsEmpty;

			return false;
		}

		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			var result = base.HasNonSplits(splitKeyList);
			if (result)
				return true;

			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
				return true;
			if (!splitKeyList.Contains(DataConstrRules) && DataConstrRules.Any())
				return true;

			return false;
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var retVal = string.Empty;
			var val = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			string value;
			if (!string.IsNullOrEmpty(value = val))
				retVal = value;

			value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.
				Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(value))
				retVal += "," + value;
			return retVal;
		}

		public override string SplitKey()
		{
			var retVal = string.Empty;
			string value;
			if (!string.IsNullOrEmpty(value = ShortName.Value))
				retVal = value;
			value = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(value))
				retVal += "," + value;
			return retVal;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var tmp = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
				tmp.Add(VariationPoint.Value.ShortLabel);
			return tmp;
		}
		#endregion ASAM SPLITTING
    }
}
