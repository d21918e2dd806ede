using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	[DataContract(IsReference = true)]
	[ContextID(101, 700, 306)]
	public class DataWriteCompletedEvent : RTEEvent, IDataWriteCompletedEvent
	{
		#region Implementation of interface member "IsCompatibleTypeSpecific(IRTEEvent)" in "IRTEEvent"

		/// <summary>
		/// Checks if <paramref name="event"/> is compatible to this RTE event.
		/// </summary>
		/// <param name="event">The RTE event to be checked for compatibility to this one.</param>
		/// <returns>True if the specified <paramref name="event"/> is compatible.</returns>
		/// <remarks>
		/// The specific members of a certain RTE event sub interface which are used for
		/// the compatibility test are not yet set in <paramref name="event"/> entirely.
		/// Those members have to be accessed directly not via their specific descriptor
		/// properties.
		/// </remarks>
		protected override bool IsCompatibleTypeSpecific(IRTEEvent @event)
		{
			return EventSourceRef.Value == ((IDataWriteCompletedEvent)@event).EventSourceRef.Value;
		}
		
		/// <summary>
		/// Adds one or multiple members of this RTE event to <paramref name="hashCode"/>
		/// which are declared by a certain RTE event sub interface.
		/// </summary>
		/// <param name="hashCode">
		/// Hash code to which one or multiple members of this RTE event shall be added.
		/// </param>
		/// <remarks>
		/// Those members which are not declared by <see cref="IRTEEvent"/> but by the
		/// RTE event sub interface of the implementing type have to be added. This is
		/// related to the same members which are evaluated directly in
		/// <see cref="M:IsCompatibleTo(IRTEEvent, CompatibilityLevel, out string)" />.
		/// </remarks>
		protected override void GetCompatibilityHashCodeTypeSpecific(ref System.HashCode hashCode)
		{
			hashCode.Add(EventSourceRef.Value);
		}
		#endregion

		#region IRTEEvent methods/properties
		/// <summary>
		/// Returns a string that represents the IRTEEvent.
		/// </summary>
		public override string GetActivationInfo()
		{
			if (EventSourceRef.Value != null)
			{
				return EventSourceRef.Value.ShortName.Value + " (" + ((IReferrable)((IRunnableEntity)((IBaseElement)EventSourceRef.Value).Owner)).ShortName.Value + ")";
			}

			return string.Empty;
		}
		#endregion
		#region Implementation of ARObject

		/// <summary>
		/// Returns the default fully qualified name for newly created object of this type.
		/// </summary>
		/// <value>Default fully qualified name for newly created object of this type.</value>
		[GeneratedCode("AR", "")]
		private static string DefaultName => "DataWriteCompletedEvent";

		#endregion
		#region Constructors

		/// <summary>
		/// Creates a new entity of type <see cref="DataWriteCompletedEvent" /> using the given member values.
		/// </summary>
		[GeneratedCode("AR", "")]
		public DataWriteCompletedEvent(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataWriteCompletedEvent"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="owner">The owner.</param>
		[GeneratedCode("AR", "")]
		public DataWriteCompletedEvent(string name, BaseElement owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Create a deep copy of a given <see cref="DataWriteCompletedEvent"/> instance using the supplied copy protocol.
		/// </summary>
		/// <remarks>
		/// The copied element is not a member of the owners collection.
		/// </remarks>
		/// <param name="source">The source.</param>
		/// <param name="newOwner">The new owner of the copied element instance.</param>
		/// <param name="copyProtocol">The <see cref="ICopyProtocol"/> to be used during copying.</param>
		[GeneratedCode("AR", "")]
		protected DataWriteCompletedEvent(DataWriteCompletedEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}

		#endregion Constructors

		#region Properties

		#region Implementation of interface IEventSourceRef

		/// <summary>
		/// Lazy initialized member descriptor instance for the code generated <c>EventSourceRef</c> property.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
		private ARPropertyDescriptor<IVariableAccess> eventSourceRefDescriptor;

		/// <summary>
		/// The datawritecompletedevent event is activated when variable access shall be executed.<br/> If this reference is missing the event references all possible variable accesses.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARPropertyDescriptor<IVariableAccess> EventSourceRef
		{
			get
			{
				eventSourceRefDescriptor ??= new ARPropertyDescriptor<IVariableAccess>();
				if (!eventSourceRefDescriptor.IsInitialized)
				{
					eventSourceRefDescriptor.Initialize(
						this,
						EventSourceRefStatic,
						true,
						false,
						false,
						false,
						null,
						null);
				}

				return eventSourceRefDescriptor;
			}
		}
		#endregion Implementation of interface IEventSourceRef

		#region Static Mappings

		/// <summary>
		/// Gets the static property descriptor for the member <c>EventSourceRef</c> of this class.
		/// </summary>
		/// <returns>The static property descriptor for the member <c>EventSourceRef</c> of this class.</returns>
		[GeneratedCode("AR", "")]
		public static IPropertyDescriptorStatic EventSourceRefStatic => DataWriteCompletedEventStatic.EventSourceRef ??= new PropertyDescriptorStatic("EventSourceRef");
		#endregion Static Mappings
		#region Overridden Base Element methods

		/// <summary>
		/// Creates a new element of the same type as this instance and calls the copy constructor of this class passing this instance.
		/// </summary>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new DataWriteCompletedEvent(this, newOwner, copyProtocol);
		#endregion Overridden Base Element methods
		#endregion Properties

		#region Methods
		#region Xml support

		/// <summary>
		/// Import method which reads this element from an AUTOSAR xml node.
		/// </summary>
		/// <param name="node">The top level node of the element.</param>
		/// <param name="atElement">The most recent element from within the <c>atpVariation</c> of the parent. If this parameter is less than <c>1</c> no <c>atpVariation</c> is specified.</param>
		/// <param name="protocol">The xml reading protocol.</param>
		/// <param name="clearNonSplits">Flag to define whether unset non-split element shall be cleared or not.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			var subnode0 = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF");
			if (subnode0 != null)
			{
				EventSourceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode0, out var basePackages, out var contextElements, out var remotePackages, out var remotePath), basePackages, contextElements, remotePackages, remotePath);
			}
			else if (clearNonSplits && EventSourceRef.Value != null)
			{
				EventSourceRef.Clear();
			}
		}

		/// <summary>
		/// Export method which writes this element to an AUTOSAR xml-file.
		/// </summary>
		/// <param name="writer">The <see cref="T:System.Xml.XmlWriter"/> to write to.</param>
		/// <param name="autosarProjectFile">The parent <see cref="IAutosarProjectFile"/> this Element is contained in or <c>null</c> to indicate failing re-mapping of element content during export.</param>
		/// <param name="writeNonSplits">Flag whether non-split elements should be written or not.</param>
		/// <param name="splitKeyList">List containing the keys that shall be written for split elements.</param>
		[GeneratedCode("ARXML", "")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
			HashSet<IBaseDescriptor> splitKeyListFull = new();
			splitKeyList = splitKeyListFull;
			FillSplitKeyList(splitKeyListFull);
			base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyListFull);
			if (!string.IsNullOrEmpty(EventSourceRef.AUTOSARReference.ExportInformation.Path))
			{
				if (writeNonSplits || (splitKeyListFull != null && splitKeyListFull.Contains(EventSourceRef)))
				{
					XmlReaderHelper.WriteObjectReference(writer, EventSourceRef.AUTOSARReference, "EVENT-SOURCE-REF");
				}
			}
		}

		/// <summary>
		/// Sets all of the split key elements of the instance.
		/// </summary>
		/// <param name="splitKeyList">The split key list, to be filled.</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(ShortName);
			splitKeyList.Add(VariationPoint);
		}

		#endregion Xml support
		#region Split support

		/// <summary>
		/// Clears all non-split elements from this element
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);

			//Property EventSourceRef
			if (!(splitKeyList.Contains(EventSourceRef)))
			{
				EventSourceRef.Clear();
			}
		}

		/// <summary>
		/// Checks if any element of this element would be a non split element.
		/// </summary>
		/// <param name="node">The xml note to read from.</param>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns><c>true</c> if this element or any of it's sub-elements would get moved to controlled container; otherwise, <c>false</c>.</returns>
		protected override bool HasNonSplits(XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}

			if (!splitKeyList.Contains("EVENT-SOURCE-REF"))
			{
				var subnode0 = node.Element(node.Name.Namespace + "EVENT-SOURCE-REF");
				if (subnode0 != null)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Checks if this element contains any non-split element below the hierarchy level of this element.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns><c>true</c> if this element or any of it's sub-elements would get moved to controlled container; otherwise, <c>false</c>.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}

			//Property EventSourceRef
			if (!(splitKeyList.Contains(EventSourceRef)) && EventSourceRef.Value != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Parses the split key from the instance.
		/// </summary>
		/// <param name="owner">The split key owner.</param>
		/// <param name="node">The node.</param>
		/// <returns>The split key in a string value.</returns>
		/// <exception cref="SplitKeyException">If instance contains split key elements with <c>null</c> values.</exception>
		public static new string ParseSplitKey(ARObject owner, XElement node)
		{
			string result = string.Empty;
			var subnode = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			string v = subnode;
			if (!(string.IsNullOrEmpty(subnode)))
			{
				result = v;
			}

			subnode = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			v = subnode;
			if (!(string.IsNullOrEmpty(subnode)))
			{
				result = result + "," + v;
			}

			return result;
		}
		
		/// <summary>
		/// Gets the unique split key of this instance.
		/// </summary>
		/// <returns>
		/// A string containing the unique split key of this instance.
		/// </returns>
		/// <exception cref="SplitKeyException"/>
		public override string SplitKey()
		{
			string result = string.Empty;
			string v = ShortName.Value;
			if (!(string.IsNullOrEmpty(v)))
			{
				result = v;
			}

			v = VariationPoint.Value?.ShortLabel.Value;
			if (!(string.IsNullOrEmpty(v)))
			{
				result = result + "," + v;
			}

			return result;
		}
		
		/// <summary>
		/// Deletes all the non-split sub elements of this element.
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();

			((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
		}
		
		#region  Readable split key notification support

		/// <summary>
		/// Collects all split key elements used to create the split key of the split key owner(s)
		/// </summary>
		/// <returns>An enumeration of split key elements.</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if (VariationPoint.Value != null)
			{
				result.Add(VariationPoint.Value.ShortLabel);
			}

			return result;
		}
		#endregion
		#endregion Split support

		#endregion Methods
	}
}
