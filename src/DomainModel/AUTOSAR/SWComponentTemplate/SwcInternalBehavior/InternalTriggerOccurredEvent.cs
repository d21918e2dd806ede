using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RteEventInEcuInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	// ==================================================================================
	// AR Entity Naming .............. InternalTriggerOccurredEvent
	// ==================================================================================
	/// <summary>
	/// The base element of the event Ref for a kind of the RteEvent that is activated by a InternalTriggeringPoint. The owner of this object has to be the same as the owner of the event source.<para>Class = <c>RTEEvent</c></para>
	/// </summary>
	[ContextIDAttribute(101, 700, 309)]
	[DataContract(IsReference = true)]
	public class InternalTriggerOccurredEvent : RTEEvent, IInternalTriggerOccurredEvent
	{
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IInternalTriggeringPoint> eventSourceRefDescriptor = null;

		protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
		{
			return EventSourceRef.Value == ((IInternalTriggerOccurredEvent)event2).EventSourceRef.Value;
		}

		protected override void GetCompatibilityHashCodeTypeSpecific(ref HashCode hashCode)
		{
			hashCode.Add(EventSourceRef.Value);
		}

		public override string GetActivationInfo()
		{
			if (EventSourceRef.Value != null)
			{
				return EventSourceRef.Value.ShortName.Value + " (" + ((IRunnableEntity)EventSourceRef.Value.Owner).ShortName.Value + ")";
			}
			return string.Empty;
		}

		[GeneratedCode("AR", "")]
		public InternalTriggerOccurredEvent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		[GeneratedCode("AR", "")]
		private static string DefaultName => "InternalTriggerOccurredEvent";

		[GeneratedCode("AR", "")]
		public InternalTriggerOccurredEvent(string name, BaseElement owner) : base(name, owner)
		{
		}

		[GeneratedCode("AR", "")]
		protected InternalTriggerOccurredEvent(InternalTriggerOccurredEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
		{
		}

		/// <summary>
		/// A reference to an internal trigger (InternalTriggeringPoint)
		/// <para> Contained in atp.Status-Definition 'isSplitable' non </para>
		/// <para>Mode = optional</para>
		/// <para>Multiplicity = 0 - 1</para>
		/// <para>Splitkey = None</para>
		/// <para>Types = InternalTriggeringPoint</para>
		/// <para>And 0 more types</para>
		/// <para>Possible specializations = </para>
		/// </summary>
		/// <atp.Status>acknowledged</atp.Status>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IInternalTriggeringPoint> EventSourceRef
		{
			get
			{
				eventSourceRefDescriptor = eventSourceRefDescriptor ?? new ARPropertyDescriptor<IInternalTriggeringPoint>();
				if (!eventSourceRefDescriptor.IsInitialized)
				{
					eventSourceRefDescriptor.Initialize(this, EventSourceRefStatic, true, false, false, false, null, null);
				}
				return eventSourceRefDescriptor;
			}
		}

		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic EventSourceRefStatic => InternalTriggerOccurredEventStatic.EventSourceRef ?? (InternalTriggerOccurredEventStatic.EventSourceRef = new PropertyDescriptorStatic("EventSourceRef"));

		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new InternalTriggerOccurredEvent(this, newOwner, copyProtocol);
		}

		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			XElement xElement2;
			if ((xElement2 = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF")) != null)
			{
				EventSourceRef.Set(xElement2.ReadObjectReferenceContent(out var packagePath, out var shortNamePath, out var definitionRefIndex, out var providedBaseTypeClassShortName), packagePath, shortNamePath, definitionRefIndex, providedBaseTypeClassShortName);
			}
			else if (clearNonSplits && EventSourceRef.Value != null)
			{
				EventSourceRef.Clear();
			}
		}

		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !base.IsSplitable;
			splitKeyList = new HashSet<IBaseDescriptor>();
			FillSplitKeyList(splitKeyList);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
			if (!string.IsNullOrEmpty(EventSourceRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(EventSourceRef))))
			{
				writer.WriteObjectReference(EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
			}
		}

		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(base.ShortName);
			splitKeyList.Add(VariationPoint);
		}

		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(EventSourceRef))
			{
				EventSourceRef.Clear();
			}
		}

		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			if (!splitKeyList.Contains("EVENT-SOURCE-REF") && node.Element(node.Name.Namespace + "EVENT-SOURCE-REF") != null)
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
			if (!splitKeyList.Contains(EventSourceRef) && EventSourceRef.Value != null)
			{
				return true;
			}
			return false;
		}

		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			string text = string.Empty;
			string text2 = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if (!string.IsNullOrEmpty(text2))
			{
				text = text2;
			}
			string text3 = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if (!string.IsNullOrEmpty(text3))
			{
				text = text + "," + text3;
			}
			return text;
		}

		public override string SplitKey()
		{
			string text = string.Empty;
			string text2;
			if (!string.IsNullOrEmpty(text2 = base.ShortName.Value))
			{
				text = text2;
			}
			string text3 = VariationPoint.Value?.ShortLabel.Value;
			if (!string.IsNullOrEmpty(text3))
			{
				text = text + "," + text3;
			}
			return text;
		}

		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			VariationPoint.Value?.DeleteNonSplitProperties();
		}

		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> obj = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				obj.Add(VariationPoint.Value.ShortLabel);
			}
			return obj;
		}
	}
}
