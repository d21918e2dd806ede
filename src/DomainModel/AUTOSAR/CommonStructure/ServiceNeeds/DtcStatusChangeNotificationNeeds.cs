using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
	[ContextIDAttribute(101u, 700u, 462u)]
	[DataContract(IsReference=true)]
	public class DtcStatusChangeNotificationNeeds : DiagnosticCapabilityElement, IDtcStatusChangeNotificationNeeds, IDiagnosticCapabilityElement, IServiceNeeds, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
		GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
		GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
		AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
		Documentation.TextModel.XrefSubtypes.IReferrableRef,
		ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
		GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
		CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
		AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
		CommonStructure.Implementation.CodeSubtypes.ICallbackHeaderRefs
	{
		[GeneratedCode("AR", "")]
		[DataMember(IsRequired=false, EmitDefaultValue=false)]
		private PrimitiveDescriptor<DiagnosticClearDtcNotificationEnum> notificationTimeDescriptor;

		[GeneratedCode("AR", "")]
		private static string DefaultName => "DtcStatusChangeNotificationNeeds";

		[GeneratedCode("AR", "")]
		public IPrimitiveDescriptor<DiagnosticClearDtcNotificationEnum> NotificationTime
		{
			get
			{
				notificationTimeDescriptor = ((notificationTimeDescriptor != null) ? notificationTimeDescriptor : new PrimitiveDescriptor<DiagnosticClearDtcNotificationEnum>());
				if (!notificationTimeDescriptor.IsInitialized)
				{
					notificationTimeDescriptor.Initialize(this, NotificationTimeStatic);
				}
				return notificationTimeDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPrimitiveDescriptorStatic NotificationTimeStatic
		{
			get
			{
				IPrimitiveDescriptorStatic primitiveDescriptorStatic = DtcStatusChangeNotificationNeedsStatic.NotificationTime;
				if (primitiveDescriptorStatic == null)
				{
					primitiveDescriptorStatic = new PrimitiveDescriptorStatic("NotificationTime");
					DtcStatusChangeNotificationNeedsStatic.NotificationTime = primitiveDescriptorStatic;
				}
				return primitiveDescriptorStatic;
			}
		}

		[GeneratedCode("AR", "")]
		public DtcStatusChangeNotificationNeeds(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		public DtcStatusChangeNotificationNeeds(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected DtcStatusChangeNotificationNeeds(DtcStatusChangeNotificationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new DtcStatusChangeNotificationNeeds(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			if (node.Element(node.Name.Namespace + "NOTIFICATION-TIME") is XElement xElement)
			{
				string value = xElement.Value;
				if (!(value == "FINISH"))
				{
					if (value == "START")
					{
						NotificationTime.Set(DiagnosticClearDtcNotificationEnum.STARTNotification);
						return;
					}
				}
				else
				{
					NotificationTime.Set(DiagnosticClearDtcNotificationEnum.FINISHNotification);
				}
			}
			else if (clearNonSplits)
			{
				NotificationTime.Set(DiagnosticClearDtcNotificationEnum.notdefined);
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!writeNonSplits)
			{
				return;
			}
			switch (NotificationTime.Value)
			{
			case DiagnosticClearDtcNotificationEnum.FINISHNotification:
				writer.WriteElementString("NOTIFICATION-TIME", "FINISH");
				break;
			case DiagnosticClearDtcNotificationEnum.STARTNotification:
				writer.WriteElementString("NOTIFICATION-TIME", "START");
				break;
			}
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(NotificationTime))
			{
				NotificationTime.Set(DiagnosticClearDtcNotificationEnum.notdefined);
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("NOTIFICATION-TIME") && node.Element(node.Name.Namespace + "NOTIFICATION-TIME") != null)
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
			if (!splitKeyList.Contains(NotificationTime) && NotificationTime.Value != 0)
			{
				return true;
			}
			return false;
		}
	}
}
