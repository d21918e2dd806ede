using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.TriggerDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{

	/// <summary>
	/// AUTOSAR-Comment for class TriggerInterface:
	/// Defines a TriggerInterface; Interface can only generate events without data which can by used to start Runnables or to start
	/// timing events.
	/// </summary>
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 175)]
	public partial class TriggerInterface : PortInterface, ITriggerInterface
	{
		/// <summary>
		/// Child list descriptor for triggers
		/// </summary>
		/// <remarks>
		/// AUTOSAR-Comment for property Triggers:
		/// ATP spezific. Trigger elements aggregated by this interface. 
		/// 
		/// XML element tag: TRIGGER
		/// Element stereotype: tagged
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ITrigger, Trigger> triggersDescriptor;

		/// <summary>
		/// Add a copy of a specific element to a collectable element.
		/// </summary>
		/// <param name="entity">element to be copied (in)</param>
		[GeneratedCode("AR", "")]
		public void AddTriggerCopy(ITrigger entity)
		{
			using (TempElementMonitorStatic.TempElementCreation())
			{
				BaseElement.EvaluateResultForException(CheckAddTriggerCopy(entity));
			}

			ICloneProtocol cloneProtocol = null;
			((ListDescriptor<ITrigger, Trigger>)Triggers).AddCopy(entity, out cloneProtocol);
		}

		[GeneratedCode("AR", "")]
		public ElementCheckResult CheckAddTriggerCopy(ITrigger entity)
		{
			return CheckIsWriteable();
		}

		public override IEnumerable<IIdentifiable> GetInterfaceElements()
		{
			return Triggers;
		}

		/// <summary>
		/// Check interface compatibility.
		/// A TriggerInterface is compatible
		/// to another TriggerInterface if
		/// all triggers of this interface can be
		/// found in the provided interface.
		/// </summary>
		/// <param name="iface">AUTOSAR interface to check for compatibility with current interface (in)</param>
		/// <param name="result">collects details about incompatibility between <paramref name="iface"/> and current (in,out)</param>
		/// <param name="direction">how compatibility is checked (in)</param>
		/// <param name="mapping">if not null it is used for compatibility check (in)</param>
		/// <param name="portOwner">owner of the port with this interface (in)</param>
		/// <param name="rightPortOwner">owner of the port with <paramref name="iface"/> (in)</param>
		/// <returns>true if both interfaces are compatible in the sense above, false else</returns>
		public override bool CheckCompatible(IPortInterface iface, IList<RawMessage> result, CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping, ISwComponentType portOwner, ISwComponentType rightPortOwner)
		{
			if (!base.CheckCompatible(iface, result, direction, mapping, portOwner, rightPortOwner))
			{
				if (result == null)
				{
					return false;
				}
			}

			ITriggerInterface trigger = iface as ITriggerInterface;
			if (trigger == null)
			{
				return result == null || result.Count == 0;
			}

			bool hasCheckedMatchingElements = false;
			foreach (ITrigger sourceTrigger in trigger.Triggers)
			{
				IList<Tuple<IIdentifiable, IBaseElement>> matchingElements = TryGetMatchingElement(sourceTrigger, mapping);
				if (matchingElements == null)
				{
					if (direction == CompatibilityTestDirectionKind.RequiredToProvidedStrict || mapping != null)
					{
						continue;
					}
					if (result != null)
					{
						result.Add(SoftwareSystemsMessages.NoMatchingTriggerFoundMessage(trigger, sourceTrigger));
					}
					else
					{
						return false;
					}
				}
				else
				{
					hasCheckedMatchingElements = matchingElements.Any() && matchingElements.First().Item1 is ITrigger;
				}
			}

			if (!hasCheckedMatchingElements
				&& (direction == CompatibilityTestDirectionKind.RequiredToProvidedStrict)
				&& trigger.Triggers.Any())
			{
				if (result != null)
				{
					result.Add(SoftwareSystemsMessages.AtLeastOneMatchingInterfaceElementMessage(this, iface));
				}
				else
				{
					return false;
				}
			}

			return result != null ? result.Count == 0 : true;
		}

		public override bool IsClassic()
		{
			return true;
		}

		///<summary>
		/// Represents generic constructor.
		///</summary>
		/// <param name="owner">owner of this element (in)</param>
		[GeneratedCode("AR", "")]
		public TriggerInterface(BaseElement owner)
			: this((string)ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName
		{
			get
			{
				return "TriggerInterface";
			}
		}

		///<summary>
		/// Represents generic constructor.
		///</summary>
		/// <param name="name">short-name to be set (in)</param>
		/// <param name="owner">owner of this element (in)</param>
		[GeneratedCode("AR", "")]
		public TriggerInterface(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		///<summary>
		/// Represents copy constructor.
		///</summary>
		/// <param name="source">element to be cloned (in)</param>
		/// <param name="newOwner">owner of the cloned element (in)</param>
		/// <param name="copyProtocol">copy protocol used to record cloning reference hints</param>
		[GeneratedCode("AR", "")]
		protected TriggerInterface(TriggerInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#region Reference-enabled class properties

		#region Triggers

		/// <summary>
		/// Child list descriptor for triggers
		/// </summary>
		/// <remarks>
		/// AUTOSAR-Comment for property Triggers:
		/// ATP spezific. Trigger elements aggregated by this interface.
		/// 
		/// XML element tag: TRIGGER
		/// Element stereotype: tagged.
		/// </remarks>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<ITrigger> Triggers
		{
			get
			{
				triggersDescriptor = triggersDescriptor ?? new CreateableListDescriptor<ITrigger, Trigger>();

				if (!triggersDescriptor.IsInitialized)
				{
					triggersDescriptor.Initialize(this, TriggersStatic, () => new Trigger(ElementNameHelper.CreateNewDefaultName(this, "Trigger"), this), true, 0, 255);
					TriggersCustomDescriptor(triggersDescriptor);
				}

				return triggersDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic TriggersStatic
		{
			get
			{
				return TriggerInterfaceStatic.Triggers ?? (TriggerInterfaceStatic.Triggers = new ListDescriptorStatic("Triggers"));
			}
		}

		private void TriggersCustomDescriptor(CreateableListDescriptor<ITrigger, Trigger> descriptor)
		{
			descriptor.IsDefaultSorting = true;
		}

		/// <summary>
		/// Child list descriptor for BlueprintPolicys
		/// </summary>
		/// <remarks>
		/// AUTOSAR-Comment for property BlueprintPolicys:
		/// This adds the possibility to describe blueprint policies (limitations on modification of derived objects) for sub elements in a blueprint.
		/// 
		/// XML element tag: BLUEPRINT-POLICYS
		/// Element stereotype: aggregated.
		/// </remarks>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();

				if (!blueprintPolicysDescriptor.IsInitialized)
				{
					blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255);
				}

				return blueprintPolicysDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				return TriggerInterfaceStatic.BlueprintPolicys ?? (TriggerInterfaceStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
			}
		}

		#endregion

		#endregion

		#region Clone

		///<summary>
		/// Representation of clone method
		///</summary>
		/// <param name="newOwner">owner of the cloned element (in)</param>
		/// <param name="copyProtocol">copy protocol used to record cloning reference hints</param>
		/// <returns>cloned element</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new TriggerInterface(this, newOwner, copyProtocol);
		}

		#endregion

		#region CreateableTypes

		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			[GeneratedCode("AR", "")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), new Func<object>(StaticNewBlueprintPolicyList), new Func<ElementCheckResult>(CheckAddNewBlueprintPolicyList));
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), new Func<object>(StaticNewBlueprintPolicyNotModifiable), new Func<ElementCheckResult>(CheckAddNewBlueprintPolicyNotModifiable));
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), new Func<object>(StaticNewBlueprintPolicySingle), new Func<ElementCheckResult>(CheckAddNewBlueprintPolicySingle));
				}
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList result = null;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out result, configure));
				return result;
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <param name="value">the added element</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList creation status</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric(() => new BlueprintPolicyList((TriggerInterface)Owner), null, out value, configure);
			}

			/// <summary>
			/// Check method for creatable type torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList
			/// </summary>
			/// <returns>The check result</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable result = null;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out result, configure));
				return result;
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <param name="value">the added element</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable creation status</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return TryAddNewGeneric(() => new BlueprintPolicyNotModifiable((TriggerInterface)Owner), null, out value, configure);
			}

			/// <summary>
			/// Check method for creatable type torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable
			/// </summary>
			/// <returns>The check result</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				IBlueprintPolicySingle result = null;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out result, configure));
				return result;
			}

			/// <summary>
			/// Represents a method for creating new instances of IIdentifiable within a IIdentifiable in this list. (Placement Rule for these creatable types: in a list which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle'.)
			/// </summary>
		/// <param name="configure">True if properties addition should be configured, False otherwise</param>
		/// <param name="value">the added element</param>
		/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle creation status</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return TryAddNewGeneric(() => new BlueprintPolicySingle((TriggerInterface)Owner), null, out value, configure);
			}

			/// <summary>
			/// Check method for creatable type torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle
			/// </summary>
			/// <returns>The check result</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}

			/// <summary>
			/// Represents a method creating new instances of IIdentifiable within a IIdentifiable (Placement Rule for these creatable types: in a list property BlueprintPolicys which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList'.)
			/// </summary>
			/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList</returns>
			private object StaticNewBlueprintPolicyList()
			{
				return AddNewBlueprintPolicyList(false);
			}

			/// <summary>
			/// Represents a method creating new instances of IIdentifiable within a IIdentifiable (Placement Rule for these creatable types: in a list property BlueprintPolicys which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable'.)
			/// </summary>
			/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable</returns>
			private object StaticNewBlueprintPolicyNotModifiable()
			{
				return AddNewBlueprintPolicyNotModifiable(false);
			}

			/// <summary>
			/// Represents a method creating new instances of IIdentifiable within a IIdentifiable (Placement Rule for these creatable types: in a list property BlueprintPolicys which has 'torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle'.)
			/// </summary>
			/// <returns>The torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle</returns>
			private object StaticNewBlueprintPolicySingle()
			{
				return AddNewBlueprintPolicySingle(false);
			}
		}

		#endregion

		#region Serialization
		/// <summary>
		/// Reads this instance from Xml
		/// </summary>
		/// <param name="node">The containing XElement</param>
		/// <param name="atElement">Running number of current Element</param>
		/// <param name="protocol">The Xml read protocol</param>
		/// <param name="clearNonSplits">Indicates that non-splittable properties shall be cleared before read or not</param>
		[GeneratedCode("AR", "")]
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			// MainSplits aren't non-splits, so overwrite clearNonSplits if needed
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);



			atElement = atElement + 1; // this

			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);


			// non-splits
			// clear all non-splittable properties
			if (clearNonSplits)
			{
				BlueprintPolicys.Clear();
			}

			XElement current;

			current = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
			if (current != null)
			{
				foreach (var prop in current.Elements())
				{
					switch (prop.Name.LocalName)
					{
						case BlueprintPolicyList.MetaInformation.XmlTag:
							{
								((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(prop, ref atElement, protocol);
								break;
							}
						case BlueprintPolicyNotModifiable.MetaInformation.XmlTag:
							{
								((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(prop, ref atElement, protocol);
								break;
							}
						case BlueprintPolicySingle.MetaInformation.XmlTag:
							{
								((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(prop, ref atElement, protocol);
								break;
							}
					}
				}
			}



			// splits
			int lastIndex;
			ReferrablesDictionary referrables;
			int targetIndex;

			current = node.Element(node.Name.Namespace + "TRIGGERS");
			if (current != null)
			{
				referrables = ReferrablesDictionary.InitializeReferrable(Triggers);
				targetIndex = 0;

				foreach (var prop in current.Elements(current.Name.Namespace + "TRIGGER"))
				{
					string splitKey = prop.Element(prop.Name.Namespace + "SHORT-NAME").Value;
					ARObject arObj = referrables.TryGetByKey(splitKey, out lastIndex);
					if (arObj == null)
					{
						arObj = (ARObject)Triggers.AddNew();
						((IIdentifiable)arObj).Uuid.Set(null);
						referrables.AddReferrable(arObj);
					}
					arObj.TouchedByXmlRead = true;

					arObj.ReadFromXml(prop, ref atElement, protocol, true);

					// correct position of item
					if (!Triggers.IsDefaultSorting && (targetIndex != lastIndex))
					{
						if (Triggers.TryMove((ITrigger)arObj, targetIndex))
						{
							referrables.Move(lastIndex, targetIndex);
						}
					}
					targetIndex++;
				}
			}



			if (clearNonSplits)
			{
				XmlReaderHelper.DeleteUntouched(Triggers, true);
			}
		}

		/// <summary>
		/// Writes this instance to Xml
		/// </summary>
		/// <param name="writer">The XMLWrite to write  to</param>
		/// <param name="autosarProjectFile">The AUTOSARProjetFile that referenced entity are to be expected in</param>
		/// <param name="writeNonSplits">Indicates that non-split entities shall be written to current file</param>
		/// <param name="splitKeyList">Contains Splitkeys for all EntityDesciptors that shall be written</param>
		[GeneratedCodeAttribute("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			// Main splits are no non-splits, so a writeNonSplits have to be overwritten, if this element belongs to the specified autosarProjectFile.
			writeNonSplits = (autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable);


			((ARObject)this).FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

			if (writeNonSplits)
			{
				// attributes
				WriteAttributesToXml(writer);
			}



			// SHORT-NAME
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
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



			// SHORT-NAME-FRAGMENTS (ATPSPLIT)
			if (ShortNameFragments.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (var obj in ShortNameFragments)
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

			}



			// LONG-NAME
			if (LongName.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
				{
					writer.WriteStartElement("LONG-NAME");
					LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}



			// DESC
			if (Desc.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
				{
					writer.WriteStartElement("DESC");
					Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}



			// CATEGORY
			if (!string.IsNullOrEmpty(Category.Value))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
				{
					writer.WriteElementString("CATEGORY", Category.Value);
				}
			}



			// ADMIN-DATA
			if (AdminData.Value != null)
			{
				if (!IsSplitable || (autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("ADMIN-DATA");
					AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

					writer.WriteEndElement();
				}
			}



			// INTRODUCTION
			if (Introduction.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
				{
					writer.WriteStartElement("INTRODUCTION");
					Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}



			// ANNOTATIONS
			if (Annotations.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (var obj in Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
					obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

			}



			// VARIATION-POINT
			if (VariationPoint.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
				{
					writer.WriteStartElement("VARIATION-POINT");
					VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}



			// BLUEPRINT-POLICYS (ATPSPLIT)
			if (BlueprintPolicys.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (var obj in BlueprintPolicys)
				{
					if (obj.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (obj.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (obj.GetType() == typeof(BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

			}



			// IS-SERVICE
			if (IsService.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(IsService)))
				{
					writer.WriteStartElement("IS-SERVICE");
					IsService.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}



			// NAMESPACES
			if (Namespaces.Count > 0)
			{
				if (!IsSplitable || (autosarProjectFile == null || Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
				{
					writer.WriteStartElement("NAMESPACES");
					foreach (var obj in Namespaces)
					{
						if (!IsSplitable || (autosarProjectFile == null || obj.BelongsToAutosarProjectFile(autosarProjectFile)))
						{
							writer.WriteStartElement("SYMBOL-PROPS");
							obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}



			// SERVICE-KIND
			if (writeNonSplits)
			{
				switch (ServiceKind.Value)
				{
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ANY_STANDARDIZED:
						writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.COM_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTO_SERVICE_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DEFAULT_ERROR_TRACER:
						writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE:
						writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ECU_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ERROR_TRACER:
						writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.HARDWARE_TEST_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.J_1939_DCM:
						writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.J_1939_REQUEST_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.OPERATING_SYSTEM:
						writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION:
						writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.SYNC_BASE_TIME_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.V_2_X_FACILITIES:
						writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.V_2_X_MANAGEMENT:
						writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.VENDOR_SPECIFIC:
						writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
						break;
					case AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.WATCH_DOG_MANAGER:
						writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
						break;
				}
			}



			// TRIGGERS
			if (Triggers.Count > 0 && writeNonSplits)
			{
				writer.WriteStartElement("TRIGGERS");
				foreach (var obj in Triggers)
				{
					writer.WriteStartElement("TRIGGER");
					obj.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();

			}
		}

		/// <summary>
		/// Adds all possible splitkeys for this Datadescriptors type to a list
		/// </summary>
		/// <param name="splitKeyList">The list to be filled</param>
		[GeneratedCode("AR", "")]
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		/// <summary>
		/// Deletes all properties that are not in the given SPLIT-KEY List.
		/// </summary>
		/// <param name="splitKeyList">The list with the SPLIT-KEYs of the splittable properties</param>
		[GeneratedCodeAttribute("AR", "")]
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			if (!splitKeyList.Contains(BlueprintPolicys))
			{
				BlueprintPolicys.Clear();
			}



			if (!splitKeyList.Contains(Triggers))
			{
				Triggers.Clear();
			}

		}

		/// <summary>
		/// Checks if current xml data contains atp-splits,
		/// Subtypes shall override this method to perform the call the element level.
		/// </summary>
		/// <param name="node">XML node</param>
		/// <param name="splitKeyList">The split key list</param>
		/// <returns>True: There exists at least on split in current file; False: No splits available</returns>
		[GeneratedCodeAttribute("AR", "")]
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			XElement current;


			// non-splits
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && ((current = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null && (!current.IsEmpty)))
			{
				return true;
			}



			// splits
			if (!splitKeyList.Contains("TRIGGERS") && ((current = node.Element(node.Name.Namespace + "TRIGGERS")) != null))
			{
				return !current.IsEmpty;
			}



			return false;
		}

		/// <summary>
		/// Checks if this element contains atp-splits. Current element is checked first, afterwards all types from the type hierarchy are invoked.
		/// </summary>
		/// <param name="splitKeyList">The split key list</param>
		/// <returns>True: There exists at least on split in current file; False: No splits available</returns>
		[GeneratedCodeAttribute("AR", "")]
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}


			// non-splits
			if (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any())
			{
				return true;
			}
			if (!splitKeyList.Contains(Triggers) && Triggers.Any())
			{
				return true;
			}


			return false;
		}

		/// <summary>
		/// Parses SPLIT-KEY from XML element.
		/// </summary>
		/// <param name="owner">AR Object containing the splittable entry (attribute required for concrete AR path handling or MSR properties)</param>
		/// <param name="node">XML child element</param>
		/// <returns>SPLIT-KEY</returns>
		[GeneratedCode("AR", "")]
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string key = string.Empty;

			string shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(shortName))
			{
				key = shortName;
			}
			string variationPointShortLabelValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(variationPointShortLabelValue))
			{
				key += ("," + variationPointShortLabelValue);
			}

			return key;
		}

		/// <summary>
		/// Creates SplitKey for interface.
		/// </summary>
		/// <returns>SPLIT-KEY string</returns>
		[GeneratedCode("AR", "")]
		public override string SplitKey()
		{
			string key = string.Empty;

			string shortName;
			if (!string.IsNullOrEmpty(shortName = ShortName.Value))
			{
				key = shortName;
			}
			string variationPointShortLabelValue = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(variationPointShortLabelValue))
			{
				key += ("," + variationPointShortLabelValue);
			}

			return key;
		}

		/// <summary>
		/// Special handling needed for SplitAfterReadHelper.
		/// </summary>
		[GeneratedCode("AR", "")]
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();

			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		/// <summary>
		/// Split keys for notification properties that are readable but have lower level in the service than the entity.
		/// </summary>
		/// <returns>The keys for the descriptors</returns>
		[GeneratedCode("AR", "")]
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}

			return result;
		}
		#endregion
	}
}
