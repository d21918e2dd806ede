/*
 * ReceiverAnnotation extends the inherited sender/receiver annotation data with one optional
 * persisted value, the signal age, held as a MultidimensionalTime. Every read and write of that
 * value goes through the two static accessors, which use the persistence state manager when one is
 * attached and the plain field otherwise. The SignalAge descriptor, XML reading and XML writing
 * all rely on those accessors. The static constructor registers the single field slot, numbered
 * after the base class's managed fields, and the replace/provide overrides map that number back to
 * the field.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes {
	using System;
	using System.Xml;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

	/// <summary>
	/// This element is used to annotate the connection between a receiver port and 
	/// an ISignalGroup.
	/// It is used to represent the following cases:
	/// a) Aging of Signal-Groups which are to be received (in a 
	/// SwcToECUMapping),
	/// b) Aging of Signal-Groups which have been received (in a 
	/// SwcToImplMapping),
	/// c) Aging of Signal-Groups on the VFB (in a VfbTiming).
	/// </summary>
	[ContextID(101, 700, 180), Telerik.OpenAccess.Persistent]
	public class ReceiverAnnotation : SenderReceiverAnnotation, IReceiverAnnotation {

		#region !OpenAccessEnhanced


		/// <summary>
		/// Backing value for the signal age; null means the annotation has none. On a managed
		/// instance it may not be loaded yet, so read it through OpenAccessEnhancedGetsignalAge
		/// rather than directly.
		/// </summary>
		MultidimensionalTime signalAge;


		#endregion

		#region ctors

		/// <summary>
		/// Parameterless constructor used by OpenAccessEnhancedCreateInstance and the
		/// OpenAccessEnhancedNewInstance overloads; it sets no owner.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ReceiverAnnotation() {
		}

		/// <summary>
		/// Standard constructor for ReceiverAnnotation
		/// </summary>
		/// <param name="owner">owning object of the ReceiverAnnotation</param>
		public ReceiverAnnotation( BaseElement owner )
			: base(owner) {
		}

		/// <summary>
		/// Copy constructor
		/// </summary>   
		/// <param name="source">Source element to copy</param>
		/// <param name="newOwner">Owner of the element</param>
		/// <param name="copyProtocol">creation tool, i.e. the protocol</param>
		protected ReceiverAnnotation(ReceiverAnnotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base((SenderReceiverAnnotation)source, newOwner, copyProtocol) {
		}

		#endregion

		#region properties

		/// <summary>
		/// Cached per instance and built on the first SignalAge access, so every later call returns
		/// the same descriptor object.
		/// </summary>
		private ICreateablePropertyDescriptor<IMultidimensionalTime> signalAgeDescriptor;

		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IMultidimensionalTime> SignalAge {
			get {
				if (signalAgeDescriptor == null) {
					var checkFlags = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>.Checks();


					// The getter and setter lambdas cast the owner back to ReceiverAnnotation and
					// call the static accessors, so descriptor reads and writes follow the same
					// state-manager path as direct access. The factory lambda builds a new
					// MultidimensionalTime owned by this annotation, and SetNew in ReadFromXml
					// relies on it.
					var creatablePropertyDescriptor = new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>("SignalAge", this, (owner) => OpenAccessEnhancedGetsignalAge((ReceiverAnnotation)owner), (owner, value) => OpenAccessEnhancedSetsignalAge((ReceiverAnnotation)owner, value), (owner) => new MultidimensionalTime((BaseElement)(ReceiverAnnotation)owner), checkFlags, true, true);
					signalAgeDescriptor = creatablePropertyDescriptor;
				}
				return signalAgeDescriptor;
			}
		}

		#endregion

		#region IBaseElement methods

		/// <summary>
		/// Creates a copy of the element
		/// </summary>
		/// <param name="newOwner">Owner of the element</param>
		/// <param name="copyProtocol">creation tool, i.e. the protocol</param>
		/// <returns>new instance</returns>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
			// The copy constructor called here adds no work of its own, so the copy contains only
			// what the base copy constructor transfers.
			return new ReceiverAnnotation(this, newOwner, copyProtocol);
		}

		#endregion

		#region IXmlSerialization methods

		/// <summary>
		/// reads the Xml structure for the ReceiverAnnotation
		/// </summary>
		/// <param name="reader">Current XmlReader</param>
		/// <param name="header">XML header for current reading context</param>
		public override void ReadFromXml( XmlReader reader, IdentifiableHeader header ) {
			// The base must consume its elements first, because the XML children are read in
			// sequence and SIGNAL-AGE is expected after them.
			base.ReadFromXml(reader, header);

			if (reader.IsStartElement("SIGNAL-AGE", reader.NamespaceURI)) {
				// An existing signal age object is reused and filled in place. SetNew creates one
				// through the descriptor's factory only when none exists.
				ARObject descriptor = (ARObject)SignalAge.Value;
				if (descriptor == null) {
					descriptor = (ARObject)SignalAge.SetNew();
				}
				descriptor.ReadFromXml(reader);

				XmlReaderHelper.SkipOutToNext(reader);

			} else {
				// When the element is absent, any existing value is cleared so the object matches
				// the XML. For example, reading a document without SIGNAL-AGE into an annotation
				// that had one leaves it with none.
				if (SignalAge.Value != null)
					SignalAge.Clear();
			}

		}

		/// <summary>
		/// Writes the Xml structure for the ReceiverAnnotation
		/// </summary>
		/// <param name="writer">Current XmlWriter</param>
		public override void WriteToXml( XmlWriter writer ) {
			// Written in the same order that ReadFromXml expects: base content first, then the
			// optional SIGNAL-AGE element.
			base.WriteToXml(writer);

			// A null signal age writes nothing. Reading that output back then takes the clearing
			// branch, so the null round-trips.
			if (OpenAccessEnhancedGetsignalAge(this) != null) {
				writer.WriteStartElement("SIGNAL-AGE");
				((ARObject)OpenAccessEnhancedGetsignalAge(this)).WriteToXml(writer);
				writer.WriteEndElement(); // end "SIGNAL-AGE"
			}

		}

		#endregion

		#region OpenAccessEnhancedSupport

		#region Field accessors
		/// <summary>
		/// The field number is this class's slot 0 offset by the inherited count. For example, if
		/// the base manages 5 fields, signalAge is field 5. If the state manager reports the field
		/// as not loaded, it supplies the value; otherwise the field is returned. Without a state
		/// manager the raw field is used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime OpenAccessEnhancedGetsignalAge(ReceiverAnnotation owner) {
			// access to field values using Telerik.OpenAccess.SPI
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null) {
				int field = 0 + ReceiverAnnotation.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, field)) return (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)sm.GetObjectField(owner, field, owner.signalAge);
			}
			return owner.signalAge;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsignalAge(ReceiverAnnotation owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime value) {
			// access to field values using Telerik.OpenAccess.SPI
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			// With a state manager, the old and new values go to it, and it decides how the field
			// is updated. Without one, the field is assigned directly.
			if (sm != null) sm.SetObjectField(owner, 0 + ReceiverAnnotation.OpenAccessEnhancedInheritedFieldCount, owner.signalAge, value);
			else owner.signalAge = value;
		}
		#endregion

		#region IPersistent methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// Subtracting the inherited count turns the absolute field number into a local slot.
			// Only slot 0 belongs here; every other number is passed up to the base class.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: // this.signalAge
					this.signalAge = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.MultidimensionalTime)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				default: base.OpenAccessEnhancedReplaceField(fieldNumber); break;
			}
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case 0: // this.signalAge
					// Hands the current field value to the state manager for slot 0.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.signalAge);
					return;
				default: base.OpenAccessEnhancedProvideField(fieldNumber); break;
			}
		}
		#endregion

		#region Static registration methods


		/// <summary>
		/// Used by Telerik.OpenAccess framework to create new instances of this class.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new ReceiverAnnotation();
		}

		/// <summary>
		/// Static constructor for the class
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static ReceiverAnnotation() {
			// One managed slot, for signalAge.
			OpenAccessEnhancedSlotCount = 1;
			// Taken from the base class's managed count, so this class's slot numbers start right
			// after the base's. The accessors and switch statements depend on this offset.
			OpenAccessEnhancedInheritedFieldCount = SenderReceiverAnnotation.OpenAccessEnhancedGetManagedFieldCount();

			var fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Reflection looks the private field up by the name "signalAge". If the field is
			// renamed, GetField returns null for this entry.
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ReceiverAnnotation).GetField("signalAge", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SignalAge");
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ReceiverAnnotation), null, fields, typeof (SenderReceiverAnnotation), new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount() {
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion
		#region OpenAccess specific methods

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			ReceiverAnnotation result = new ReceiverAnnotation();
			// The state manager is attached before the flags are replaced, and the new instance is
			// returned with both set.
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			ReceiverAnnotation result = new ReceiverAnnotation();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			ReceiverAnnotation other;
			// No fields of this class need adjusting after the base clone, so the base result is
			// only cast and returned.
			other = (ReceiverAnnotation)base.OpenAccessEnhancedMemberwiseClone();
			return other;
		}
		#endregion

		#endregion
	}
}
