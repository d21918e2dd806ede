using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
		#region DelegationSwConnector

	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[ContextIDAttribute(101,700,223)]
	public class DelegationSwConnector : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.IDelegationSwConnector, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ISwConnector, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmANamespace, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICloneableEntity, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IContainsIcons, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IEntityId, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.IHasAdminData, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IMultilanguageReferrable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable, global::System.IComparable<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IAmNamedUniquely, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IEntityInRootAutosar, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpClassifier, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpFeature, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.IAtpStructureElement
	{
		public override ElementCheckResult CheckConnection()
		{
			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Checks if the compatibility conditions of the connection are satisfied. Checks if mapping is consistent. Checks context sensitive properties of an SWCSwConnector not checked in other similar functions 
		/// </summary>
		public override bool CheckCompatibility(IList<RawMessage> result)
		{
			if (!CheckThisBasicProperties())
			{
				return result == null || result.Count == 0;
			}

			/// check context sensitive properties of an SWCSwConnector not checked in other similar functions 
			/// check mapping if set

			if (MappingRef.Value != null)
			{
				PortInterfaceMapping portInterfaceMapping = (PortInterfaceMapping)(MappingRef.Value);

				//check portInterfaceMapping if consistent
				if (!portInterfaceMapping.CheckStandaloneConsistency(null))
				{
					if (result != null) result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.PortInterfaceMappingInconsistent(MappingRef.Value));
					return false;
				}

				//check if mapping consistent with connector
				if (!portInterfaceMapping.CheckConsistencyWithConnector(null, this))
				{
					if (result != null) result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.PortInterfaceMappingInconsistent1(MappingRef.Value));
					return false;
				}
			}

			//prest are not allowed to be wired!
			if (GetLeftPortPrototype() is IPRPortPrototype &&
				GetLeftPortPrototype().GetInterface() is IParameterInterface ||
				GetRightPortPrototype() is IPRPortPrototype &&
				GetRightPortPrototype().GetInterface() is IParameterInterface)
			{
				if (result == null) return false;
				result.Add(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.ParameterInterfaceOnPrPortMessage());
			}
			else if ((GetRightPortPrototype() is IPPortPrototype || GetLeftPortPrototype() is IPPortPrototype))
			{
				if (!GetRightPortPrototype().CheckIsCompatibleOuterProvider(GetLeftPortPrototype(), result, MappingRef.Value) && result == null) return false;
			}
			else if ((GetRightPortPrototype() is IRPortPrototype || GetLeftPortPrototype() is IRPortPrototype))
			{
				if (!GetLeftPortPrototype().CheckIsCompatibleLogicalReceiver(GetRightPortPrototype(), result, MappingRef.Value) && result == null) return false;
			}
			else if ((GetRightPortPrototype() is IPRPortPrototype && GetLeftPortPrototype() is IPRPortPrototype))
			{
				if (!GetLeftPortPrototype().CheckIsCompatibleNoDegradation(GetRightPortPrototype(), result, MappingRef.Value) && result == null) return false;
			}
			return result == null || result.Count == 0;
		}

		public override ElementCheckResult CheckThisBasicProperties()
		{
			if (OuterPortRef.Value == null ||
				InnerPortIref.Value == null)
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this),
					() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this)));
			}

			//check inner port if it exists and is connected
			IPPortInCompositionInstanceRef innerPPortRef = InnerPortIref.Value as IPPortInCompositionInstanceRef;

			if (innerPPortRef != null)
			{
				if (innerPPortRef.TargetPPortRef.Value == null ||
					innerPPortRef.ContextComponentRef.Value == null)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this)));
				}
				else if (innerPPortRef.ContextComponentRef.Value.TypeTref.Value == null || innerPPortRef.ContextComponentRef.Value.TypeTref.Value != innerPPortRef.TargetPPortRef.Value.Owner)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage(),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage()));
				}
				else if (innerPPortRef.ContextComponentRef.Value.Owner != Owner)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage(),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage()));
				}
			}
			else
			{
				IRPortInCompositionInstanceRef innerRPortRef = (IRPortInCompositionInstanceRef)InnerPortIref.Value;

				if (innerRPortRef.TargetRPortRef.Value == null ||
					innerRPortRef.ContextComponentRef.Value == null)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this)));
				}
				else if (innerRPortRef.ContextComponentRef.Value.TypeTref.Value == null || innerRPortRef.ContextComponentRef.Value.TypeTref.Value != innerRPortRef.TargetRPortRef.Value.Owner)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage(),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage()));
				}
				else if (innerRPortRef.ContextComponentRef.Value.Owner != Owner)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage(),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage()));
				}
				else if (innerRPortRef.TargetRPortRef.Value is IPRPortPrototype)
				{
					return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage2(),
						() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage2()));
				}
			}
			//check outer port
			if (OuterPortRef.Value.Owner != Owner)
			{
				return new ElementCheckResult(() => torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage(),
					() => new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage()));
			}
			return ElementCheckResult.Empty;
		}

		public override IPortPrototype GetLogicalReceiverPort()
		{
			if (InnerPortIref.Value is IPPortInCompositionInstanceRef)
			{
				return OuterPortRef.Value;
			}
			else
			{
				return InnerPortIref.Value?.GetPortPrototype();
			}
		}

		public override IPortPrototype GetLogicalSenderPort()
		{
			if (InnerPortIref.Value is IPPortInCompositionInstanceRef)
			{
				return InnerPortIref.Value?.GetPortPrototype();
			}
			else
			{
				return OuterPortRef.Value;
			}
		}

		public override IAutosarDataPrototype GetMatchingReceiverDataPrototype(IAutosarDataPrototype provider)
		{
			return null;
		}

		public override string GetLeftPortInstanceId()
		{
			return (OuterPortRef.Value == null) ? null : OuterPortRef.Value.ShortName.Value;            
		}

		public override string GetRightPortInstanceId()
		{
			return (InnerPortIref.Value == null ||
					InnerPortIref.Value.GetPortPrototype() == null ||
					InnerPortIref.Value.GetComponentPrototype() == null) ? null : InnerPortIref.Value.GetComponentPrototype().ShortName.Value + "." + InnerPortIref.Value.GetPortPrototype().ShortName.Value;
			
		}

		internal override bool ShallCleanupFor(SwComponentPrototype prototype)
		{
			if (InnerPortIref.Value == null)
			{
				return false;
			}
			return InnerPortIref.Value.GetComponentPrototype() == prototype &&
				!PortBelongsToPrototypeType(prototype, ((PortInCompositionTypeInstanceRef)InnerPortIref.Value).GetPortReference());
		}

		public override IPortPrototype GetLeftPortPrototype()
		{
			if (OuterPortRef.Value == null)
			{
				return null;
			}
			return OuterPortRef.Value;
		}

		public override IPortPrototype GetRightPortPrototype()
		{
			if (InnerPortIref.Value != null)
			{
				return InnerPortIref.Value.GetPortPrototype();
			}

			return null;
		}

		public override ISwComponentPrototype GetLeftComponentPrototype()
		{
			return null;
		}

		public override ISwComponentPrototype GetRightComponentPrototype()
		{
			if (InnerPortIref.Value != null)
			{
				return InnerPortIref.Value.GetComponentPrototype();
			}

			return null;
		}
		#region AUTOSAR

		[GeneratedCode("AR","")]
		public DelegationSwConnector(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{}

		[GeneratedCode("AR","")]
		private static string DefaultName
		{
			get
			{
				return @"DelegationSwConnector";
			}
		}

		[GeneratedCode("AR","")]
		public DelegationSwConnector(string name, BaseElement owner)
			: base(name, owner)
		{}

		[GeneratedCode("AR","")]
		[DataContractAttribute]
		internal class InnerPortIrefDescriptor : PropertyDescriptor<IPortInCompositionTypeInstanceRef, PortInCompositionTypeInstanceRef>, DelegationSwConnectorDescriptors.IInnerPortIrefDescriptor
		{
			[GeneratedCode("AR","")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IPPortInCompositionInstanceRef), () => SetNewPPortInCompositionInstanceRef(), CheckSetNewPPortInCompositionInstanceRef);
					yield return new CreationDelegate(typeof(IRPortInCompositionInstanceRef), () => SetNewRPortInCompositionInstanceRef(), CheckSetNewRPortInCompositionInstanceRef);
				}
			}

			/// <summary>
			/// Sets a new value
			/// Throws exceptions if there is a problem
			/// </summary>
			[GeneratedCode("AR","")]
			public IPPortInCompositionInstanceRef SetNewPPortInCompositionInstanceRef(bool configure = false)
			{
				IPPortInCompositionInstanceRef value;
				BaseElement.EvaluateResultForException(TrySetNewPPortInCompositionInstanceRef(out value, configure));
				return value;
			}

			/// <summary>
			/// Sets a new value
			/// Gives the result of operation
			/// </summary>
			[GeneratedCode("AR","")]
			public ElementCheckResult TrySetNewPPortInCompositionInstanceRef(out IPPortInCompositionInstanceRef value, bool configure = false)
			{
				return TrySetNewGeneric<PPortInCompositionInstanceRef, IPPortInCompositionInstanceRef>(() => new PPortInCompositionInstanceRef((DelegationSwConnector)Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks if a new value can be set
			/// </summary>
			[GeneratedCode("AR","")]
			public ElementCheckResult CheckSetNewPPortInCompositionInstanceRef()
			{
				return CheckSetNewGeneric(null);
			}

			/// <summary>
			/// Sets a new value
			/// Throws exceptions if there is a problem
			/// </summary>
			[GeneratedCode("AR","")]
			public IRPortInCompositionInstanceRef SetNewRPortInCompositionInstanceRef(bool configure = false)
			{
				IRPortInCompositionInstanceRef value;
				BaseElement.EvaluateResultForException(TrySetNewRPortInCompositionInstanceRef(out value, configure));
				return value;
			}

			/// <summary>
			/// Sets a new value
			/// Gives the result of operation
			/// </summary>
			[GeneratedCode("AR","")]
			public ElementCheckResult TrySetNewRPortInCompositionInstanceRef(out IRPortInCompositionInstanceRef value, bool configure = false)
			{
				return TrySetNewGeneric<RPortInCompositionInstanceRef, IRPortInCompositionInstanceRef>(() => new RPortInCompositionInstanceRef((DelegationSwConnector)Owner), null, out value, configure);
			}

			/// <summary>
			/// Checks if a new value can be set
			/// </summary>
			[GeneratedCode("AR","")]
			public ElementCheckResult CheckSetNewRPortInCompositionInstanceRef()
			{
				return CheckSetNewGeneric(null);
			}
		}

		[GeneratedCode("AR","")]
		[DataMember(EmitDefaultValue=false, IsRequired=false)]
		private InnerPortIrefDescriptor innerPortIrefDescriptor;

		/// <summary>
		/// Descriptor static instance
		/// </summary>
		[GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic InnerPortIrefStatic
		{
			get
			{
				return DelegationSwConnectorStatic.InnerPortIref = DelegationSwConnectorStatic.InnerPortIref ?? new PropertyDescriptorStatic(@"InnerPortIref");
			}
		}

		[GeneratedCode("AR","")]
		public DelegationSwConnectorDescriptors.IInnerPortIrefDescriptor InnerPortIref
		{
			get
			{
				innerPortIrefDescriptor = innerPortIrefDescriptor ?? new InnerPortIrefDescriptor();

				if (!innerPortIrefDescriptor.IsInitialized)
				{
					innerPortIrefDescriptor.Initialize(this, InnerPortIrefStatic, true, false);
				}

				return innerPortIrefDescriptor;
			}
		}

		[GeneratedCode("AR","")]
		[DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
		private ARPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef> outerPortRefDescriptor;

		/// <summary>
		/// Descriptor static instance
		/// </summary>
		[GeneratedCode("AR","")]
		public static IPropertyDescriptorStatic OuterPortRefStatic
		{
			get
			{
				return DelegationSwConnectorStatic.OuterPortRef = DelegationSwConnectorStatic.OuterPortRef ?? new PropertyDescriptorStatic(@"OuterPortRef");
			}
		}

		[GeneratedCode("AR","")]
		public IARPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef> OuterPortRef
		{
			get
			{
				outerPortRefDescriptor = outerPortRefDescriptor ?? new ARPropertyDescriptor<DelegationSwConnectorSubtypes.IOuterPortRef>();

				if (!outerPortRefDescriptor.IsInitialized)
				{
					outerPortRefDescriptor.Initialize(this, OuterPortRefStatic, true, false, false, false);
				}

				return outerPortRefDescriptor;
			}
		}

		/// <summary>
		/// Creates a copy of the current element (not called directly by clients, but as a result of the copy process)
		/// </summary>
		[GeneratedCode("AR","")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DelegationSwConnector(this, newOwner, copyProtocol);
		}

		[GeneratedCode("AR","")]
		protected DelegationSwConnector(DelegationSwConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{}

		[GeneratedCode("AR", "")]
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement childNode = node.Element(node.Name.Namespace + "INNER-PORT-IREF");
			if (childNode != null)
			{
				childNode = childNode.Elements().FirstOrDefault();
				if (childNode != null)
				{
					switch (childNode.Name.LocalName)
					{
						case "P-PORT-IN-COMPOSITION-INSTANCE-REF":
							if (!(InnerPortIref.Value is PPortInCompositionInstanceRef))
							{
								InnerPortIref.SetNewPPortInCompositionInstanceRef();
							}
							((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)InnerPortIref.Value).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
						case "R-PORT-IN-COMPOSITION-INSTANCE-REF":
							if (!(InnerPortIref.Value is RPortInCompositionInstanceRef))
							{
								InnerPortIref.SetNewRPortInCompositionInstanceRef();
							}
							((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)InnerPortIref.Value).ReadFromXml(childNode, ref atElement, protocol, true);
							break;
					}
				}
				else if (clearNonSplits && InnerPortIref.Value != null)
				{
					InnerPortIref.Clear();
				}
			}
			else if (clearNonSplits && InnerPortIref.Value != null)
			{
				InnerPortIref.Clear();
			}
			childNode = node.Element(node.Name.Namespace + "OUTER-PORT-REF");
			if (childNode != null)
			{
				string indexUri;
				string indexName;
				uint? indexVersion;
				string indexPathType;
				string indexPath = XmlReaderHelper.ReadObjectReferenceContent(childNode, out indexUri, out indexName, out indexVersion, out indexPathType);
				OuterPortRef.Set(indexPath, indexUri, indexName, indexVersion, indexPathType);
			}
			else if (clearNonSplits && OuterPortRef.Value != null)
			{
				OuterPortRef.Clear();
			}
		}
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
				splitKeyList = new HashSet<IBaseDescriptor>();
				FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (InnerPortIref.Value != null && writeNonSplits)
			{
				writer.WriteStartElement("INNER-PORT-IREF");
				if (InnerPortIref.Value.GetType() == typeof(PPortInCompositionInstanceRef))
				{
					writer.WriteStartElement("P-PORT-IN-COMPOSITION-INSTANCE-REF");
				}
				else if(InnerPortIref.Value.GetType() == typeof(RPortInCompositionInstanceRef))
				{
					writer.WriteStartElement("R-PORT-IN-COMPOSITION-INSTANCE-REF");
				}
				((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)InnerPortIref.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			if (!string.IsNullOrEmpty(OuterPortRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(OuterPortRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, OuterPortRef.AUTOSARReference, @"OUTER-PORT-REF");
				}
			}
		}
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(this.InnerPortIref))
			{
				InnerPortIref.Clear();
			}
			if (!splitKeyList.Contains(this.OuterPortRef))
			{
				OuterPortRef.Clear();
			}
		}
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains(@"INNER-PORT-IREF") && node.Element(node.Name.Namespace + @"INNER-PORT-IREF") != null) || (!splitKeyList.Contains(@"OUTER-PORT-REF") && node.Element(node.Name.Namespace + @"OUTER-PORT-REF") != null);
		}
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return (!splitKeyList.Contains(this.InnerPortIref) && InnerPortIref.Value != null)
				|| (!splitKeyList.Contains(this.OuterPortRef) && OuterPortRef.Value != null);
		}
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string returnValue = string.Empty;
			string localReturnValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(localReturnValue))
				returnValue = localReturnValue;
			localReturnValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace+ "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(localReturnValue))
				returnValue += "," + localReturnValue;
			return returnValue;
		}
		public override string SplitKey()
		{
			string returnValue = string.Empty;
			string localReturnValue;
			if (!string.IsNullOrEmpty(localReturnValue = this.ShortName.Value))
				returnValue = localReturnValue;
			localReturnValue = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(localReturnValue))
				returnValue += "," + localReturnValue;
			return returnValue;
		}
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> notificationDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				notificationDescriptors.Add(VariationPoint.Value.ShortLabel);
			}
			return notificationDescriptors;
		}
		#endregion  //  AUTOSAR
	}
	#endregion DelegationSwConnector

}
