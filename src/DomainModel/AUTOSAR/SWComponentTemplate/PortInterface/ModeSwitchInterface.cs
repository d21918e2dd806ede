using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
	/// <summary>
	/// Defines a port interface for a mode switch connection.
	/// </summary>
	[DataContract(IsReference = true), ContextID(101, 700, 167)]
	public class ModeSwitchInterface: PortInterface, IModeSwitchInterface
	{
		#region Implementation IPortInterface
		/// <summary>
		/// Returns all elements of this interface.
		/// </summary>
		/// <returns>All elements of this interface</returns>
		public override IEnumerable<IIdentifiable> GetInterfaceElements()
		{
			List<IIdentifiable> result = new List<IIdentifiable>();
			if (ModeGroup.Value != null)
			{
				result.Add(ModeGroup.Value);
			}
			return result;
		}

		/// <summary>
		/// Returns the element of this interface for the given name.
		/// </summary>
		/// <param name="name">Name of an element of this interface</param>
		/// <returns>The required element of this interface; otherwise null</returns>
		public override IIdentifiable TryGetInterfaceElementByName(string name)
		{
			if (ModeGroup.Value != null && ModeGroup.Value.ShortName.Value == name)
			{
				return ModeGroup.Value;
			}
			return null;
		}
		internal override IList<Tuple<IIdentifiable, IBaseElement>> TryGetMatchingElement(IIdentifiable toMatch, IPortInterfaceMapping mapping)
		{
			if (ModeGroup.Value == null)
			{
				return null;
			}
			if (mapping != null)
			{
				return mapping.GetMappedInterfaceElement(toMatch);
			}
			return new List<Tuple<IIdentifiable, IBaseElement>>
				{
					new Tuple<IIdentifiable, IBaseElement>(ModeGroup.Value, null)
				};
		}
		/// <summary>
		/// Checks if this interface is compatible to the given iface.
		/// </summary>
		/// <param name="iface">this interface is checked to be compatible to iface</param>
		/// <param name="result">the results are written into result</param>
		/// <param name="direction">the direction which is mandatory for providePorts</param>
		/// <returns>true if this is compatible to iface, else false and results are added to result</returns>
		public override bool CheckCompatible(IPortInterface iface, IList<RawMessage> result, CompatibilityTestDirectionKind direction, IPortInterfaceMapping mapping, ISwComponentType portOwner, ISwComponentType rightPortOwner)
		{
			if (!base.CheckCompatible(iface, result, direction, mapping, portOwner, rightPortOwner))
			{
				if (result == null)
				{
					return false;
				}
			}
			IModeSwitchInterface mode = iface as IModeSwitchInterface;
			if (mode == null)
			{
				return (result == null) || (result.Count == 0);
			}
			if (ModeGroup.Value == mode.ModeGroup.Value)
			{
					return (result == null) || (result.Count == 0);
			}
			else
			{
				if (ModeGroup.Value == null)
				{
					if (result != null)
					{
						result.Add(SoftwareSystemsMessages.ModeGroupMissingMessage(this));
					}
					return false;
				}
				else
				{
					if (mode.ModeGroup.Value == null)
					{
						if (result != null)
						{
							result.Add(SoftwareSystemsMessages.ModeGroupMissingMessage(mode));
						}
						return false;
					}
					else
					{
						bool atLeastOneMatchingDataFound = false;
						IList<Tuple<IIdentifiable, IBaseElement>> matchingDataList = TryGetMatchingElement(mode.ModeGroup.Value, mapping);
						if ((matchingDataList == null) || (matchingDataList.Count == 0))
						{
							if (direction != CompatibilityTestDirectionKind.SourceIfaceDrivesTargetIface)
							{
								if (result != null)
								{
									result.Add(SoftwareSystemsMessages.NoMatchingModeGroupFoundMessage(mode, mode.ModeGroup.Value));
								}
								else
								{
									return false;
								}
							}
						}
						else
						{
							IModeDeclarationGroupPrototype targetModeGroup = matchingDataList.First().Item1 as IModeDeclarationGroupPrototype;
							if (targetModeGroup != null)
							{
								atLeastOneMatchingDataFound = true;
								// check matching data
								if (!targetModeGroup.CheckIsCompatible(mode.ModeGroup.Value, result, matchingDataList.First().Item2 as IModeDeclarationGroupPrototypeMapping ))
								{
									if (result == null)
									{
										return false;
									}
								}
							}
						}
						if ((!atLeastOneMatchingDataFound) && (direction == CompatibilityTestDirectionKind.SourceIfaceDrivesTargetIface))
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
						if (result != null)
						{
							return (result.Count == 0);
						}
					}
				}
			}
			return (result == null) || (result.Count == 0);
		}

		/// <summary>
		/// Returns true if this is a classic port interface else false.
		/// </summary>
		/// <returns>true if this is a classic port interface</returns>
		public override bool IsClassic()
		{
			return true;
		}
		#endregion
		#region internal
		internal override void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set, ISwComponentType component)
		{
			base.GatherUsedIdts(set, component);
			if ((ModeGroup.Value != null) && (ModeGroup.Value.TypeTref.Value != null))
			{
				IAbstractImplementationDataType ai = component.TryGetAbstractIdtForModeDeclarationGroup(ModeGroup.Value.TypeTref.Value);
				if (ai != null)
				{
					set.Add(ai);
				}
			}
		}
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeSwitchInterface"/> class.
		/// </summary>
		/// <param name="owner">The owner of this element.</param>
		[GeneratedCode("AR", "")]
		public ModeSwitchInterface(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName { get { return "ModeSwitchInterface"; } }

		/// <summary>
		/// Initializes a new instance of the <see cref="ModeSwitchInterface"/> class.
		/// </summary>
		/// <param name="name">The name of the element</param>
		/// <param name="owner">The owner of this element.</param>
		[GeneratedCode("AR", "")]
		public ModeSwitchInterface(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="source">The source element to copy from.</param>
		/// <param name="newOwner">The owner of the new element.</param>
		/// <param name="copyProtocol">The <see cref="ICopyProtocol"/> for copying.</param>
		[GeneratedCode("AR", "")]
		protected ModeSwitchInterface(ModeSwitchInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#region Properties

		/// <summary>
		/// Descriptor for read access to the element <see cref="IModeDeclarationGroupPrototype"/> ModeGroup.
		/// </summary>
		/// <remarks>
		/// To modify the value of this element, use <see cref="ModeSwitchInterfaceStatic.ModeGroup"/>.
		/// </remarks>
		[DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
		private CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype> modeGroupDescriptor;
		/// <summary>
		/// Read-only access to ModeGroup.
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateablePropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroup
		{
			get
			{
				modeGroupDescriptor = modeGroupDescriptor ?? new CreateablePropertyDescriptor<IModeDeclarationGroupPrototype, ModeDeclarationGroupPrototype>();
				if (!modeGroupDescriptor.IsInitialized)
				{
					modeGroupDescriptor.Initialize(this, ModeGroupStatic, () => new ModeDeclarationGroupPrototype(ElementNameHelper.CreateNewDefaultName(this, "ModeGroup"), this));
				}
				return modeGroupDescriptor;
			}
		}
		/// <summary>
		/// Static descriptor for the ModeGroup.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic ModeGroupStatic
		{
			get
			{
				return ModeSwitchInterfaceStatic.ModeGroup ?? (ModeSwitchInterfaceStatic.ModeGroup = new PropertyDescriptorStatic("ModeGroup"));
			}
		}
		/// <summary>
		/// Descriptor for read access to the element <see cref="IBlueprintPolicy"/> BlueprintPolicys.
		/// </summary>
		/// <remarks>
		/// Use <see cref="BlueprintPolicysDescriptor.AddNewBlueprintPolicyList"/> to add elements to this list.
		/// Use <see cref="BlueprintPolicysDescriptor.AddNewBlueprintPolicyNotModifiable"/> to add elements to this list.
		/// Use <see cref="BlueprintPolicysDescriptor.AddNewBlueprintPolicySingle"/> to add elements to this list.
		/// To modify the value of this element, use <see cref="ModeSwitchInterfaceStatic.BlueprintPolicys"/>.
		/// </remarks>
		[DataMember(EmitDefaultValue = false, IsRequired = false), GeneratedCode("AR", "")]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

		[DataContract, GeneratedCode("AR", "")]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			/// <summary>
			/// Support for enumeration of types that can be used for add operation
			/// </summary>
			/// <seealso cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptor{T}.CreateableTypes"/>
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
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicyList"/> and adds it to this collection. 
			/// </summary>
			/// <param name="configure">If set to true, the new element will be configured with default parameters.</param>
			/// <returns>The newly created element. Use <see cref="TryAddNewBlueprintPolicyList"/> for checking an evaluation result.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList result;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out result, configure));
				return result;
			}
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicyList"/> and adds it to this collection. 
			/// </summary>
			/// <param name="value">The element that will be added to this list.</param>
			/// <param name="configure">If set to true, the element will be configured with default parameters; otherwise it is not configured. Check the element if you do not configure it here.</param>
			/// <returns><see cref="ElementCheckResult.Ok"/> when successful, <see cref="ElementCheckResult"/> otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((ModeSwitchInterface)Owner), null, out value, configure);
			}
			/// <summary>
			/// Determines if a new element can be added to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.Ok"/>, iff <see cref="AddNewBlueprintPolicyList(bool)"/> will be successful; otherwise <see cref="ElementCheckResult"/>.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return CheckAddNewGeneric(null);
			}
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicyNotModifiable"/> and adds it to this collection. 
			/// </summary>
			/// <param name="configure">If set to true, the new element will be configured with default parameters.</param>
			/// <returns>The newly created element. Use <see cref="TryAddNewBlueprintPolicyNotModifiable"/> for checking an evaluation result.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable result;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out result, configure));
				return result;
			}
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicyNotModifiable"/> and adds it to this collection. 
			/// </summary>
			/// <param name="value">The element that will be added to this list.</param>
			/// <param name="configure">If set to true, the element will be configured with default parameters; otherwise it is not configured. Check the element if you do not configure it here.</param>
			/// <returns><see cref="ElementCheckResult.Ok"/> when successful, <see cref="ElementCheckResult"/> otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((ModeSwitchInterface)Owner), null, out value, configure);
			}
			/// <summary>
			/// Determines if a new element can be added to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.Ok"/>, iff <see cref="AddNewBlueprintPolicyNotModifiable(bool)"/> will be successful; otherwise <see cref="ElementCheckResult"/>.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return CheckAddNewGeneric(null);
			}
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicySingle"/> and adds it to this collection. 
			/// </summary>
			/// <param name="configure">If set to true, the new element will be configured with default parameters.</param>
			/// <returns>The newly created element. Use <see cref="TryAddNewBlueprintPolicySingle"/> for checking an evaluation result.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				IBlueprintPolicySingle result;
				BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out result, configure));
				return result;
			}
			/// <summary>
			/// Creates a new <see cref="BlueprintPolicySingle"/> and adds it to this collection. 
			/// </summary>
			/// <param name="value">The element that will be added to this list.</param>
			/// <param name="configure">If set to true, the element will be configured with default parameters; otherwise it is not configured. Check the element if you do not configure it here.</param>
			/// <returns><see cref="ElementCheckResult.Ok"/> when successful, <see cref="ElementCheckResult"/> otherwise.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((ModeSwitchInterface)Owner), null, out value, configure);
			}
			/// <summary>
			/// Determines if a new element can be added to this list.
			/// </summary>
			/// <returns><see cref="ElementCheckResult.Ok"/>, iff <see cref="AddNewBlueprintPolicySingle(bool)"/> will be successful; otherwise <see cref="ElementCheckResult"/>.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return CheckAddNewGeneric(null);
			}
		}

		/// <summary>
		/// Read-only access to BlueprintPolicys.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!blueprintPolicysDescriptor.IsInitialized)
				{
					blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, byte.MaxValue);
				}
				return blueprintPolicysDescriptor;
			}
		}
		/// <summary>
		/// Static descriptor for the BlueprintPolicys.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				return ModeSwitchInterfaceStatic.BlueprintPolicys ?? (ModeSwitchInterfaceStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys"));
			}
		}
		#endregion
		#region Overrides

		/// <summary>
		/// Creates a copy of this element.
		/// </summary>
		/// <param name="newOwner">The owner of the new element.</param>
		/// <param name="copyProtocol">The protocol controls copy behavior.</param>
		/// <returns>The new element.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ModeSwitchInterface(this, newOwner, copyProtocol);
		}

		/// <summary>
		/// Read element from xml node.
		/// </summary>
		/// <param name="node">The node from which should be read.</param>
		/// <param name="atElement">Number of read elements</param>
		/// <param name="clearNonSplits">Flag to control clearing of non-split properties</param>
		/// <param name="protocol">The protocol to control the read process.</param>
		public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			atElement++;
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			if (clearNonSplits)
			{
				BlueprintPolicys.Clear();
			}
			System.Xml.Linq.XElement xmlBlueprintPolicys;
			if ((xmlBlueprintPolicys = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				foreach (var xmlBlueprintPolicy in xmlBlueprintPolicys.Elements())
				{
					switch (xmlBlueprintPolicy.Name.LocalName)
					{
					case "BLUEPRINT-POLICY-LIST":
						  ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlBlueprintPolicy, ref atElement, protocol);
						break;
					case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
						  ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlBlueprintPolicy, ref atElement, protocol);
						break;
					case "BLUEPRINT-POLICY-SINGLE":
						  ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlBlueprintPolicy, ref atElement, protocol);
						break;
					}
				}
			}
			if ((node.Element(node.Name.Namespace + "MODE-GROUP")) != null)
			{
				if (ModeGroup.Value == null)
				{
					ModeGroup.SetNew(false);
					ModeGroup.Value.Uuid.Set(null);
				}
				((ARObject)ModeGroup.Value).ReadFromXml(node.Element(node.Name.Namespace + "MODE-GROUP"), ref atElement, protocol);
			}
			else if (clearNonSplits && (ModeGroup.Value != null))
			{
				ModeGroup.Clear();
			}
		}
		#endregion

		#region XmlWrite
		/// <summary>
		/// Write element to xml node.
		/// </summary>
		/// <param name="writer">Already opend XmlWriter to which Xml output will be written</param>
		/// <param name="autosarProjectFile">The ARXML file currently written.</param>
		/// <param name="writeNonSplits">if false only split-elements will be written.</param>
		/// <param name="splitKeyList">Only split carriers which have a key in splitKeyList will be written or null.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = ((autosarProjectFile == null)
				|| (MainSplitCarrierRef.Value == autosarProjectFile)
				|| (!IsSplitable));
			FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<IBaseDescriptor>());
			if (writeNonSplits)
			{
				WriteAttributesToXml(writer);
			}
			if (writeNonSplits || splitKeyList.Contains(ShortName))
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
			if (ShortNameFragments.Count > 0 & (writeNonSplits)) 
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (var item in ShortNameFragments) 
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if ((LongName.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(LongName))
				{
					writer.WriteStartElement("LONG-NAME");
					((ARObject)LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if ((Desc.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(Desc))
				{
					writer.WriteStartElement("DESC");
					((ARObject)Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (!string.IsNullOrEmpty(Category.Value))
			{
				if (writeNonSplits || splitKeyList.Contains(Category))
				{
					writer.WriteElementString("CATEGORY", Category.Value);
				}
			}
			if ((AdminData.Value != null))
			{
				if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					((ARObject)AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if ((Introduction.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(Introduction))
				{
					writer.WriteStartElement("INTRODUCTION");
					((ARObject)Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (Annotations.Count > 0 & (writeNonSplits)) 
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (var item in Annotations) 
				{
					writer.WriteStartElement("ANNOTATION");
					((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if ((VariationPoint.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(VariationPoint))
				{
					writer.WriteStartElement("VARIATION-POINT");
					((ARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (BlueprintPolicys.Count > 0 & (writeNonSplits))
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (var item in BlueprintPolicys) 
				{
					if (item.GetType() == typeof(BlueprintPolicyList)) 
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if (item.GetType() == typeof(BlueprintPolicyNotModifiable)) 
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if (item.GetType() == typeof(BlueprintPolicySingle)) 
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if ((IsService.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(IsService))
				{
					writer.WriteStartElement("IS-SERVICE");
					((ARObject)IsService.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (Namespaces.Count > 0)
			{
				if (!IsSplitable || autosarProjectFile == null
					|| Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("NAMESPACES");
					foreach (var item in Namespaces) 
					{
						if (!IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile)) 
						{
							writer.WriteStartElement("SYMBOL-PROPS");
							((ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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
				case ServiceProviderEnum.AnyStandardized:
					writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
					break;
				case ServiceProviderEnum.BasicSoftwareModeManager:
					writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
					break;
				case ServiceProviderEnum.ComManager:
					writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
					break;
				case ServiceProviderEnum.CryptoKeyManagement:
					writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
					break;
				case ServiceProviderEnum.CryptoServiceManager:
					writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
					break;
				case ServiceProviderEnum.DefaultErrorTracer:
					writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
					break;
				case ServiceProviderEnum.DiagnosticCommunicationManager:
					writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
					break;
				case ServiceProviderEnum.DiagnosticEventManager:
					writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
					break;
				case ServiceProviderEnum.DiagnosticLogAndTrace:
					writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
					break;
				case ServiceProviderEnum.EcuManager:
					writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
					break;
				case ServiceProviderEnum.ErrorTracer:
					writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
					break;
				case ServiceProviderEnum.FunctionInhibitionManager:
					writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
					break;
				case ServiceProviderEnum.HardwareTestManager:
					writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
					break;
				case ServiceProviderEnum.IntrusionDetectionSecurityManagement:
					writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
					break;
				case ServiceProviderEnum.J1939Dcm:
					writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
					break;
				case ServiceProviderEnum.J1939RequestManager:
					writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
					break;
				case ServiceProviderEnum.NonVolatileRamManager:
					writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
					break;
				case ServiceProviderEnum.OperatingSystem:
					writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
					break;
				case ServiceProviderEnum.SecureOnBoardCommunication:
					writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
					break;
				case ServiceProviderEnum.SyncBaseTimeManager:
					writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
					break;
				case ServiceProviderEnum.V2XFacilities:
					writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
					break;
				case ServiceProviderEnum.V2XManagement:
					writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
					break;
				case ServiceProviderEnum.VendorSpecific:
					writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
					break;
				case ServiceProviderEnum.WatchDogManager:
					writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
					break;
				}
			}
			if ((ModeGroup.Value != null))
			{
				if (writeNonSplits || splitKeyList.Contains(ModeGroup))
				{
					writer.WriteStartElement("MODE-GROUP");
					((ARObject)ModeGroup.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
		}
		#endregion

		#region Internal Members

		/// <summary>
		/// fills the split keys in the given dictionary
		/// </summary>
		/// <param name="splitKeyList">the dictionary to be filled</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		/// <summary>
		/// Delete non-split properties and sub-properties from element.
		/// </summary>
		/// <param name="splitKeyList">Hash of properties to keep</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BlueprintPolicys)) 
			{
				BlueprintPolicys.Clear();
			}
			if (!splitKeyList.Contains(ModeGroup))
			{
				ModeGroup.Clear();
			}
		}
		/// <summary>
		/// Checks whether the given node has element that could be read in non split mode
		/// </summary>
		/// <param name="node">xml node that should be checked</param>
		/// <param name="splitKeyList">hash of split keys to be read</param>
		/// <returns>true if node has non splits</returns>
		protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if ((!splitKeyList.Contains("BLUEPRINT-POLICYS")) && ((node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") != null) && (!node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS").IsEmpty)))
			{
				return true;
			}
			if ((!splitKeyList.Contains("MODE-GROUP")) && (node.Element(node.Name.Namespace + "MODE-GROUP") != null))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Checks whether this element has non-split properties
		/// </summary>
		/// <param name="splitKeyList">a list of splits that needs to be read</param>
		/// <returns>true if it has properties that needs to be included</returns>
		protected override bool HasNonSplits(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains(BlueprintPolicys) && (BlueprintPolicys.Any()))
			{
				return true;
			}
			if ((!splitKeyList.Contains(ModeGroup) && (ModeGroup.Value != null)))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Parse the split key from the xml element
		/// </summary>
		/// <param name="owner">owner autosar object</param>
		/// <param name="node">xml element node with split keys</param>
		/// <returns>string formed from yourselves split key properties</returns>
		public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
		{
			string sk = string.Empty;
			string tmp = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				sk = tmp;
			}
			tmp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				sk += "," + tmp;
			}
			return sk;
		}
		/// <summary>
		/// Return the splitkey from the element properties
		/// </summary>
		/// <returns>string formed from yourselves split key properties</returns>
		public override string SplitKey()
		{
			string sk = string.Empty;
			string tmp;
			if (!string.IsNullOrEmpty(tmp = ShortName.Value))
			{
				sk = tmp;
			}
			tmp = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(tmp))
			{
				sk += "," + tmp;
			}
			return sk;
		}
		/// <summary>
		/// Element specific deletion of non splits and check for unused variation points created by own parents. Subclasses must overwrite
		/// and call the base method.
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}

		/// <summary>
		/// Returns additional self specific descriptors
		/// </summary>
		/// <returns>a collection of additional readable split key descriptors</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			var descRes = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				descRes.Add(VariationPoint.Value.ShortLabel);
			}
			return descRes;
		}
		#endregion
	}
}
