using System;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary;
using ReceiverComSpecSubtypes = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpecSubtypes;



namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{

	/// <summary>
	/// Metaclass: 'ReceiverComSpec'.
	/// Description: An instance of the Receiver Communication Specification can optionally contain a data element which is replaced by the value received for the receiving data element. Each receiver can distinguish, when an out range of data is being received, how the handling should be.
	/// 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]	[ContextID(101, 700, 160)]
	[Telerik.OpenAccess.Persistent]
	public abstract class ReceiverComSpec : RPortComSpec, ObjectReference.ITargetDeletionObserver, IReceiverComSpec, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

        /// <summary>
        /// Marked TransientField, so it is not stored with the entity; UsesEndToEndProtectionProxy
        /// creates it on demand.
        /// </summary>
        [TransientField]
		private IBooleanFormula usesEndToEndProtectionProxy;

		/// <summary>
		/// The persistent fields below are declared in slot order 0 to 6, matching the accessors
		/// and the registry array.
		/// </summary>
		private ObjectReference dataElementRef;
		private IORPropertyDescriptor<IVariableDataPrototype> dataElementRefDescriptor;
		private ObjectReference externalReplacementRef;
		private IORPropertyDescriptor<ReceiverComSpecSubtypes.IExternalReplacementRef> externalReplacementRefDescriptor;
		private HandleOutOfRangeEnum handleOutOfRange;
		private IPrimitiveDescriptor<HandleOutOfRangeEnum> handleOutOfRangeDescriptor;
		private HandleOutOfRangeStatusEnum handleOutOfRangeStatus;
		private IPrimitiveDescriptor<HandleOutOfRangeStatusEnum> handleOutOfRangeStatusDescriptor;
		private PositiveIntegerValueVariationPoint maxDeltaCounterInit;
		private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> maxDeltaCounterInitDescriptor;
		private SwDataDefProps networkRepresentation;
		private ICreateablePropertyDescriptor<ISwDataDefProps> networkRepresentationDescriptor;
		private BooleanValueVariationPoint usesEndToEndProtection;
		private ICreateablePropertyDescriptor<IBooleanValueVariationPoint> usesEndToEndProtectionDescriptor;
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// Handler for deleting of target object an.
		/// </summary>
		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
				// default reaction: delete ReceiverComSpec
				base.Delete();
			
		}


        /// <summary>
        /// Gets a proxy to the property 'UsesEndToEndProtection'.
        /// </summary>
        public IBooleanFormula UsesEndToEndProtectionProxy
        {
            get
            {
                // The proxy is built once per instance over the descriptor and then cached.
                if (usesEndToEndProtectionProxy == null)
                    usesEndToEndProtectionProxy = new BooleanFormula(this.UsesEndToEndProtection);
                return usesEndToEndProtectionProxy;
            }
        }
        


		#region Constructors and Destructor
		/// <summary>
		/// Constructor is only for internal use or ORM purpose.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ReceiverComSpec()
			: base ()
		{
			// Constructor
		}
		/// <summary>
		/// Constructor should be used by aggregating entity.
		/// </summary>
		public ReceiverComSpec(BaseElement owner)
			: base (owner)
		{
			// constructor
		}
		/// <summary>
		/// Constructor used for copying an existing instance to a new owner.
		/// </summary>
		protected ReceiverComSpec(ReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base (source, newOwner, copyProtocol)
		{
		}

		#endregion




		#region Metaclass / M2-properties
		/// <summary>
		/// Descriptor: 'dataElementRef'.
		/// Metaclass: 'ReceiverComSpec::DataElementRef'.
		/// Description: Optionally the Rport can contain one data element. If a substitute value is defined or substitution with initial value is used the Rport data shall be used as the replacement value in case of a missing reception. This reference defines the Rport data. This reference is optional but mandatory within certain use cases. See implementation constraints within document [1].
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<IVariableDataPrototype> DataElementRef
		{
			get
			{
				// Descriptors are created on first access and cached. Their getter and setter
				// lambdas call the static accessors, so reads and writes made through a descriptor
				// follow the state-manager rules of those accessors.
				if (dataElementRefDescriptor == null)
				  dataElementRefDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>( "DataElementRef", this, owner => OpenAccessEnhancedGetdataElementRef((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetdataElementRef((ReceiverComSpec)owner, value), new ORPropertyDescriptor<IVariableDataPrototype>.Checks(){  }, true, true );

				return dataElementRefDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'externalReplacementRef'.
		/// Metaclass: 'ReceiverComSpec::ExternalReplacementRef'.
		/// Description: If the handleOutOfRange == EXTERNAL_REPLACEMENT then an external function can be specified to replace an out of range value.
		/// If handleOutOfRange < EXTERNAL_REPLACEMENT this reference shall be disabled.
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public IORPropertyDescriptor<ReceiverComSpecSubtypes.IExternalReplacementRef> ExternalReplacementRef
		{
			get
			{
				if (externalReplacementRefDescriptor == null)
				  externalReplacementRefDescriptor = new ORPropertyDescriptor<ReceiverComSpecSubtypes.IExternalReplacementRef>( "ExternalReplacementRef", this, owner => OpenAccessEnhancedGetexternalReplacementRef((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetexternalReplacementRef((ReceiverComSpec)owner, value), new ORPropertyDescriptor<ReceiverComSpecSubtypes.IExternalReplacementRef>.Checks(){  }, true, false );

				return externalReplacementRefDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'handleOutOfRange'.
		/// Metaclass: 'ReceiverComSpec::HandleOutOfRange'.
		/// Description: How should a value that is out of range be handled. Valid enumeration literals: See HandleOutOfRangeEnum.
		/// Note: Substitutions with initial value may be differentiated further. In AUTOSAR 3.0 this is done in a subsequent version.
		/// 
		/// MinMax='1'
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<HandleOutOfRangeEnum> HandleOutOfRange
		{
			get
			{
				if (handleOutOfRangeDescriptor == null)
				  handleOutOfRangeDescriptor = new PrimitiveDescriptor<HandleOutOfRangeEnum>( "HandleOutOfRange", this, owner => OpenAccessEnhancedGethandleOutOfRange((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSethandleOutOfRange((ReceiverComSpec)owner, value), new PrimitiveDescriptor<HandleOutOfRangeEnum>.Checks(){  }, true, true );

				return handleOutOfRangeDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'handleOutOfRangeStatus'.
		/// Metaclass: 'ReceiverComSpec::HandleOutOfRangeStatus'.
		/// Description: How should handleOutOfRange be indicated? Valid enumeration literals: See HandleOutOfRangeStatusEnum.
		/// The value can be used by the receiver when determining how to handle out-of-range situations. An INDICATE should never to be used when handleOutOfRange == IGNORE or NATIVE.
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public IPrimitiveDescriptor<HandleOutOfRangeStatusEnum> HandleOutOfRangeStatus
		{
			get
			{
				if (handleOutOfRangeStatusDescriptor == null)
				  handleOutOfRangeStatusDescriptor = new PrimitiveDescriptor<HandleOutOfRangeStatusEnum>( "HandleOutOfRangeStatus", this, owner => OpenAccessEnhancedGethandleOutOfRangeStatus((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSethandleOutOfRangeStatus((ReceiverComSpec)owner, value), new PrimitiveDescriptor<HandleOutOfRangeStatusEnum>.Checks(){  }, true, false );

				return handleOutOfRangeStatusDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'maxDeltaCounterInit'.
		/// Metaclass: 'ReceiverComSpec::MaxDeltaCounterInit'.
		/// Description: Defines the number of communication cycles until the E2E state machine leaves the state statejump_2_INIT. This value is relevant under the following conditions:
		/// Furthermore this value also controls the exit from statejump_INIT (see [4]). The exact semantics of this parameter are defined in [4].
		/// If this value is specified, it may be overwritten in the configuration on ECU level due to performance and timing reasons.
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> MaxDeltaCounterInit
		{
			get
			{
				// The factory lambda supplies the object that SetNew creates, owned by this
				// instance. ReadFromXml relies on it when the element is present but no child
				// exists yet.
				if (maxDeltaCounterInitDescriptor == null)
				  maxDeltaCounterInitDescriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>( "MaxDeltaCounterInit", this, owner => OpenAccessEnhancedGetmaxDeltaCounterInit((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetmaxDeltaCounterInit((ReceiverComSpec)owner, value), owner => new PositiveIntegerValueVariationPoint(owner), new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks(){  }, true, false );

				return maxDeltaCounterInitDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'networkRepresentation'.
		/// Metaclass: 'ReceiverComSpec::NetworkRepresentation'.
		/// Description: This property shall not be set to zero. It defines the network representation of the data element when being serialized. This is only relevant for transformation.
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<ISwDataDefProps> NetworkRepresentation
		{
			get
			{
				if (networkRepresentationDescriptor == null)
				  networkRepresentationDescriptor = new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>( "NetworkRepresentation", this, owner => OpenAccessEnhancedGetnetworkRepresentation((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetnetworkRepresentation((ReceiverComSpec)owner, value), owner => new SwDataDefProps(owner), new CreateablePropertyDescriptor<ISwDataDefProps, SwDataDefProps>.Checks(){  }, true, false );

				return networkRepresentationDescriptor;
			}
		}
		/// <summary>
		/// Descriptor: 'usesEndToEndProtection'.
		/// Metaclass: 'ReceiverComSpec::UsesEndToEndProtection'.
		/// 
		/// MinMax='0..1'
		/// </summary>
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IBooleanValueVariationPoint> UsesEndToEndProtection
		{
			get
			{
				if (usesEndToEndProtectionDescriptor == null)
				  usesEndToEndProtectionDescriptor = new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>( "UsesEndToEndProtection", this, owner => OpenAccessEnhancedGetusesEndToEndProtection((ReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetusesEndToEndProtection((ReceiverComSpec)owner, value), owner => new BooleanValueVariationPoint(owner), new CreateablePropertyDescriptor<IBooleanValueVariationPoint, BooleanValueVariationPoint>.Checks(){  }, true, true );

				return usesEndToEndProtectionDescriptor;
			}
		}
		#endregion // M2-properties



		#region Reading & Writing XML
		/// <summary>
		/// Reads the XML representation of this instance from a given <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> to read from.</param>
		/// <param name="header">The <see cref="IdentifiableHeader"/> to read into.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// Base content is read first because the inherited elements come before these in the
			// document. WriteToXml keeps the same order.
			base.ReadFromXml(reader, header);
			
			// The reference is cleared first so a document without this element leaves no
			// reference from an earlier state.
			this.DataElementRef.Clear();
			// Elements are checked in a fixed sequence, so input must follow the order in which
			// WriteToXml emits them. An element out of sequence is not picked up by this method.
			if (reader.IsStartElement("DATA-ELEMENT-REF", reader.NamespaceURI))
			{
				string dataElementRefPath; string dataElementRefBaseName;
				this.DataElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out dataElementRefPath, out dataElementRefBaseName), dataElementRefPath, dataElementRefBaseName);
				// Do not skip here as the DataElementRef is a group.
			}
			
			this.ExternalReplacementRef.Clear();
			if (reader.IsStartElement("EXTERNAL-REPLACEMENT-REF", reader.NamespaceURI))
			{
				string externalReplacementRefPath; string externalReplacementRefBaseName;
				this.ExternalReplacementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out externalReplacementRefPath, out externalReplacementRefBaseName), externalReplacementRefPath, externalReplacementRefBaseName);
				// Do not skip here as the ExternalReplacementRef is a group.
			}
			
			// The value is reset before reading. An absent element, an empty element without
			// attributes, or an unknown literal all leave default(HandleOutOfRangeEnum).
			this.HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
			if (reader.IsStartElement("HANDLE-OUT-OF-RANGE", reader.NamespaceURI))
			{
				// An empty element without attributes carries no text. It is skipped rather than
				// read, which keeps the default.
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					// ReadElementContentAsString consumes the whole element, so no skip follows in
					// this branch. Matching is exact and case-sensitive: "saturate" falls to the
					// default case.
					switch (reader.ReadElementContentAsString())
					{
					case "DEFAULT":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.Default);
						break;
					case "EXTERNAL-REPLACEMENT":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.ExternalReplacement);
						break;
					case "IGNORE":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.Ignore);
						break;
					case "INVALID":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.Invalid);
						break;
					case "NONE":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.None);
						break;
					case "SATURATE":
						OpenAccessEnhancedSethandleOutOfRange(this, HandleOutOfRangeEnum.Saturate);
						break;
					default:
						// The unknown text has already been consumed; the value falls back to the
						// default.
						this.HandleOutOfRange.Set(default(HandleOutOfRangeEnum));
						break;
					}
				}
			}
			
			// The same rules apply as for HandleOutOfRange: an absent, empty or unrecognized value
			// leaves default(HandleOutOfRangeStatusEnum).
			this.HandleOutOfRangeStatus.Set(default(HandleOutOfRangeStatusEnum));
			if (reader.IsStartElement("HANDLE-OUT-OF-RANGE-STATUS", reader.NamespaceURI))
			{
				if (reader.IsEmptyElement && !reader.HasAttributes)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
				else
				{
					switch (reader.ReadElementContentAsString())
					{
					case "INDICATE":
						OpenAccessEnhancedSethandleOutOfRangeStatus(this, HandleOutOfRangeStatusEnum.Indicate);
						break;
					case "SILENT":
						OpenAccessEnhancedSethandleOutOfRangeStatus(this, HandleOutOfRangeStatusEnum.Silent);
						break;
					default:
						this.HandleOutOfRangeStatus.Set(default(HandleOutOfRangeStatusEnum));
						break;
					}
				}
			}
			
			// This local is also reused for the NetworkRepresentation and UsesEndToEndProtection
			// children below.
			ARObject arObjectOfMaxDeltaCounterInit;
			if (reader.IsStartElement("MAX-DELTA-COUNTER-INIT", reader.NamespaceURI))
			{
				// An existing child is reused and read into, so its identity survives a re-read.
				// SetNew creates one through the descriptor's factory only when none exists.
				arObjectOfMaxDeltaCounterInit = (ARObject)this.MaxDeltaCounterInit.Value ?? (ARObject)this.MaxDeltaCounterInit.SetNew();
				arObjectOfMaxDeltaCounterInit.ReadFromXml(reader);
				// This moves the reader past the child element so the next IsStartElement check
				// sees the following sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			if (this.MaxDeltaCounterInit.Value != null)
			{
				this.MaxDeltaCounterInit.Clear();
			}
			
			if (reader.IsStartElement("NETWORK-REPRESENTATION", reader.NamespaceURI))
			{
				arObjectOfMaxDeltaCounterInit = (ARObject)this.NetworkRepresentation.Value ?? (ARObject)this.NetworkRepresentation.SetNew();
				arObjectOfMaxDeltaCounterInit.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			if (this.NetworkRepresentation.Value != null)
			{
				this.NetworkRepresentation.Clear();
			}
			
			if (reader.IsStartElement("USES-END-TO-END-PROTECTION", reader.NamespaceURI))
			{
				arObjectOfMaxDeltaCounterInit = (ARObject)this.UsesEndToEndProtection.Value ?? (ARObject)this.UsesEndToEndProtection.SetNew();
				arObjectOfMaxDeltaCounterInit.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else
			if (this.UsesEndToEndProtection.Value != null)
			{
				this.UsesEndToEndProtection.Clear();
			}
			
		}

		/// <summary>
		/// Writes the XML representation of this instance to a given <see cref="XmlWriter"/>.
		/// </summary>
		/// <param name="writer">The <see cref="XmlWriter"/> to write to.</param>
		public override void WriteToXml(XmlWriter writer)
		{
			// Base elements are written first. The element order below must match the sequence
			// that ReadFromXml checks.
			base.WriteToXml(writer);
			
			// A reference is written only when it exists and its export path is non-empty. A
			// reference without a path is left out of the output.
			if (OpenAccessEnhancedGetdataElementRef(this) != null)
			{
				ObjectReferenceState dataElementRefState = OpenAccessEnhancedGetdataElementRef(this).ReferenceState;
				ARPathExportInformation dataElementRefExpInfo = dataElementRefState.ExportInformation;
				if (!string.IsNullOrEmpty(dataElementRefExpInfo.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetdataElementRef(this), "DATA-ELEMENT-REF");
				}
			}
			
			if (OpenAccessEnhancedGetexternalReplacementRef(this) != null)
			{
				// The same rule applies as for DataElementRef: no export path means no element.
				ARPathExportInformation externalReplacementRefExpInfo = OpenAccessEnhancedGetexternalReplacementRef(this).ReferenceState.ExportInformation;
				if (!string.IsNullOrEmpty(externalReplacementRefExpInfo.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetexternalReplacementRef(this), "EXTERNAL-REPLACEMENT-REF");
				}
			}
			
			// An enum value outside these six cases writes no element. Reading the file back then
			// yields default(HandleOutOfRangeEnum).
			switch (OpenAccessEnhancedGethandleOutOfRange(this))
			{
			case HandleOutOfRangeEnum.Default:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "DEFAULT");
				break;
			case HandleOutOfRangeEnum.ExternalReplacement:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT");
				break;
			case HandleOutOfRangeEnum.Ignore:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "IGNORE");
				break;
			case HandleOutOfRangeEnum.Invalid:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "INVALID");
				break;
			case HandleOutOfRangeEnum.None:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "NONE");
				break;
			case HandleOutOfRangeEnum.Saturate:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE", "SATURATE");
				break;
			}
			
			// A status other than Indicate or Silent writes no element, so the status is absent
			// from the output.
			switch (OpenAccessEnhancedGethandleOutOfRangeStatus(this))
			{
			case HandleOutOfRangeStatusEnum.Indicate:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE-STATUS", "INDICATE");
				break;
			case HandleOutOfRangeStatusEnum.Silent:
				writer.WriteElementString("HANDLE-OUT-OF-RANGE-STATUS", "SILENT");
				break;
			}
			
			if (OpenAccessEnhancedGetmaxDeltaCounterInit(this) != null)
			{
				// The wrapper element is written here, and the child writes the content between
				// the start and end tags.
				writer.WriteStartElement("MAX-DELTA-COUNTER-INIT");
				((ARObject)OpenAccessEnhancedGetmaxDeltaCounterInit(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetnetworkRepresentation(this) != null)
			{
				writer.WriteStartElement("NETWORK-REPRESENTATION");
				OpenAccessEnhancedGetnetworkRepresentation(this).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
			if (OpenAccessEnhancedGetusesEndToEndProtection(this) != null)
			{
				writer.WriteStartElement("USES-END-TO-END-PROTECTION");
				((ARObject)OpenAccessEnhancedGetusesEndToEndProtection(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
			
		}
		#endregion // Reading & Writing XML




		#region Accessors for locally implemented metaclass properties



		#region DataElementRef
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'DataElementRef'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetdataElementRef(ReceiverComSpec owner)
		{
			// Only an attached instance whose field is not yet loaded asks the state manager,
			// which is given the current field value. A detached instance, or one whose field is
			// loaded, returns the field directly.
			if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 0 +  OpenAccessEnhancedInheritedFieldCount))
			  return (ObjectReference) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 0 +  OpenAccessEnhancedInheritedFieldCount, owner.dataElementRef);
			return owner.dataElementRef;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'DataElementRef'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdataElementRef(ReceiverComSpec owner,  ObjectReference value)
		{
			// While a manager is attached, writes go through it; a detached instance just sets the
			// field.
			if (owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 0 +  OpenAccessEnhancedInheritedFieldCount, owner.dataElementRef, value);
			else
			  owner.dataElementRef = value;
			

		}
		
		
		
		
		#endregion

		#region ExternalReplacementRef
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'ExternalReplacementRef'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetexternalReplacementRef(ReceiverComSpec owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 1 +  OpenAccessEnhancedInheritedFieldCount))
			  return (ObjectReference) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 1 +  OpenAccessEnhancedInheritedFieldCount, owner.externalReplacementRef);
			return owner.externalReplacementRef;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'ExternalReplacementRef'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetexternalReplacementRef(ReceiverComSpec owner,  ObjectReference value)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 1 +  OpenAccessEnhancedInheritedFieldCount, owner.externalReplacementRef, value);
			else
			  owner.externalReplacementRef = value;
			

		}
		
		
		
		
		#endregion

		#region HandleOutOfRange
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'HandleOutOfRange'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleOutOfRangeEnum OpenAccessEnhancedGethandleOutOfRange(ReceiverComSpec owner)
		{
			// The enum accessors also require OpenAccessEnhancedFlags to be positive before asking
			// the state manager. Otherwise the field is read directly, even when a manager is
			// attached. The value is exchanged as an int and cast back.
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 2 +  OpenAccessEnhancedInheritedFieldCount))
			  return (HandleOutOfRangeEnum) owner.OpenAccessEnhancedStateManager.GetField(owner, 2 +  OpenAccessEnhancedInheritedFieldCount, (int)owner.handleOutOfRange);
			return owner.handleOutOfRange;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'HandleOutOfRange'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethandleOutOfRange(ReceiverComSpec owner,  HandleOutOfRangeEnum value)
		{
			// The setter goes through the state manager only when the flags are nonzero and a
			// manager is attached; otherwise the plain field is written. The current and the new
			// value are both passed as ints.
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetField(owner, 2 +  OpenAccessEnhancedInheritedFieldCount, (int)owner.handleOutOfRange, (int)value);
			else
			  owner.handleOutOfRange = value;
			

		}
		
		
		
		
		#endregion

		#region HandleOutOfRangeStatus
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'HandleOutOfRangeStatus'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleOutOfRangeStatusEnum OpenAccessEnhancedGethandleOutOfRangeStatus(ReceiverComSpec owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0 && owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 3 +  OpenAccessEnhancedInheritedFieldCount))
			  return (HandleOutOfRangeStatusEnum) owner.OpenAccessEnhancedStateManager.GetField(owner, 3 +  OpenAccessEnhancedInheritedFieldCount, (int)owner.handleOutOfRangeStatus);
			return owner.handleOutOfRangeStatus;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'HandleOutOfRangeStatus'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSethandleOutOfRangeStatus(ReceiverComSpec owner,  HandleOutOfRangeStatusEnum value)
		{
			if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetField(owner, 3 +  OpenAccessEnhancedInheritedFieldCount, (int)owner.handleOutOfRangeStatus, (int)value);
			else
			  owner.handleOutOfRangeStatus = value;
			

		}
		
		
		
		
		#endregion

		#region MaxDeltaCounterInit
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'MaxDeltaCounterInit'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static PositiveIntegerValueVariationPoint OpenAccessEnhancedGetmaxDeltaCounterInit(ReceiverComSpec owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 4 +  OpenAccessEnhancedInheritedFieldCount))
			  return (PositiveIntegerValueVariationPoint) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 4 +  OpenAccessEnhancedInheritedFieldCount, owner.maxDeltaCounterInit);
			return owner.maxDeltaCounterInit;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'MaxDeltaCounterInit'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmaxDeltaCounterInit(ReceiverComSpec owner,  PositiveIntegerValueVariationPoint value)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 4 +  OpenAccessEnhancedInheritedFieldCount, owner.maxDeltaCounterInit, value);
			else
			  owner.maxDeltaCounterInit = value;
			

		}
		
		
		
		
		#endregion

		#region NetworkRepresentation
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'NetworkRepresentation'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static SwDataDefProps OpenAccessEnhancedGetnetworkRepresentation(ReceiverComSpec owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 5 +  OpenAccessEnhancedInheritedFieldCount))
			  return (SwDataDefProps) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 5 +  OpenAccessEnhancedInheritedFieldCount, owner.networkRepresentation);
			return owner.networkRepresentation;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'NetworkRepresentation'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetnetworkRepresentation(ReceiverComSpec owner,  SwDataDefProps value)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 5 +  OpenAccessEnhancedInheritedFieldCount, owner.networkRepresentation, value);
			else
			  owner.networkRepresentation = value;
			

		}
		
		
		
		
		#endregion

		#region UsesEndToEndProtection
		/// <summary>
		/// Provides access to the locally implemented metaclass property 'UsesEndToEndProtection'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static BooleanValueVariationPoint OpenAccessEnhancedGetusesEndToEndProtection(ReceiverComSpec owner)
		{
			if (owner.OpenAccessEnhancedStateManager != null && !owner.OpenAccessEnhancedStateManager.IsLoaded(owner, 6 +  OpenAccessEnhancedInheritedFieldCount))
			  return (BooleanValueVariationPoint) owner.OpenAccessEnhancedStateManager.GetObjectField(owner, 6 +  OpenAccessEnhancedInheritedFieldCount, owner.usesEndToEndProtection);
			return owner.usesEndToEndProtection;
		}
		
		/// <summary>
		/// Sets the value of the locally implemented metaclass property 'UsesEndToEndProtection'.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetusesEndToEndProtection(ReceiverComSpec owner,  BooleanValueVariationPoint value)
		{
			if (owner.OpenAccessEnhancedStateManager != null)
			  owner.OpenAccessEnhancedStateManager.SetObjectField(owner, 6 +  OpenAccessEnhancedInheritedFieldCount, owner.usesEndToEndProtection, value);
			else
			  owner.usesEndToEndProtection = value;
			

		}
		
		
		
		#endregion // UsesEndToEndProtection

		#endregion // Accessors for locally implemented metaclass properties

		#region OpenAccess persistence support fields and methods
		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers run across the whole inheritance chain, and this class owns the seven
			// numbers right after those of RPortComSpec. With, say, 12 inherited fields, 12 maps
			// to slot 0 (dataElementRef) and 18 to slot 6 (usesEndToEndProtection). A number below
			// 12 gives a negative slot and falls through to the base class.
			int num = fieldNumber -  OpenAccessEnhancedInheritedFieldCount;
			switch (num)
			{
				case 0:
					this.dataElementRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					this.externalReplacementRef = (ObjectReference) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 2:
					// The state manager holds enums as int. The cast back must match the int cast
					// in OpenAccessEnhancedProvideField.
					this.handleOutOfRange = (HandleOutOfRangeEnum) this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 3:
					this.handleOutOfRangeStatus = (HandleOutOfRangeStatusEnum) this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					return;
				case 4:
					this.maxDeltaCounterInit = (PositiveIntegerValueVariationPoint) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 5:
					this.networkRepresentation = (SwDataDefProps) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 6:
					this.usesEndToEndProtection = (BooleanValueVariationPoint) this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
			}
			// The number is not one of this class's slots, so the base class handles it.
			base.OpenAccessEnhancedReplaceField(fieldNumber);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// This uses the same numbering as OpenAccessEnhancedReplaceField. Each slot here must
			// hand out the same field that slot restores there, or values are swapped between
			// fields on load and save.
			int num = fieldNumber -  OpenAccessEnhancedInheritedFieldCount;
			switch (num)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.dataElementRef);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.externalReplacementRef);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.handleOutOfRange);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.handleOutOfRangeStatus);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.maxDeltaCounterInit);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.networkRepresentation);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.usesEndToEndProtection);
					return;
			}
			base.OpenAccessEnhancedProvideField(fieldNumber);
		}
      

 		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ReceiverComSpec()
		{ 
			// There are seven local persistent fields. This count, the array length, the 7 in
			// OpenAccessEnhancedGetManagedFieldCount and the switch cases must change together
			// when a property is added or removed.
			OpenAccessEnhancedSlotCount = 7;
			// This is taken from the base class so local slots start after the inherited ones. It
			// is set in the static constructor, before any accessor adds it to a slot.
			OpenAccessEnhancedInheritedFieldCount =  RPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
			// The array index is the slot number. It must match the constant offsets in the
			// accessors (0 for dataElementRef up to 6 for usesEndToEndProtection) and the cases in
			// ReplaceField and ProvideField. Reordering entries without changing all of these maps
			// persisted values to the wrong fields.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] array = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
			array[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("dataElementRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DataElementRef");
			array[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("externalReplacementRef", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ExternalReplacementRef");
			array[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("handleOutOfRange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HandleOutOfRange");
			array[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("handleOutOfRangeStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "HandleOutOfRangeStatus");
			array[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("maxDeltaCounterInit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "MaxDeltaCounterInit");
			array[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("networkRepresentation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "NetworkRepresentation");
			array[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverComSpec).GetField("usesEndToEndProtection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "UsesEndToEndProtection");
			// The type is registered with RPortComSpec as its parent type, next to the seven local
			// fields.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ReceiverComSpec), null, array, typeof(RPortComSpec), null);
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount()
		{
			 // Subclasses use this to place their own slots after these. With 12 inherited fields
			 // it returns 19, so a subclass's first field is number 19.
			 return 7 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager,  Telerik.OpenAccess.IObjectId id)
		{
			 // The class is abstract and cannot be instantiated, so there is nothing to create at
			 // this level.
			 return null; 
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			 return null; 
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
		 	// No field of this class is adjusted after the base clone; the result is returned as
		 	// is.
		 	ReceiverComSpec result = (ReceiverComSpec) base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion
	}
}
