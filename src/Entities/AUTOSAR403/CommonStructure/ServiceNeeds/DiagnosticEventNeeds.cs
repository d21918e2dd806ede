#pragma warning disable 12030
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds {
	#region using directives
	
	using System;
	using System.Xml;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Globalization;
	using Telerik.OpenAccess;
	using torneTec.ZalmeRa.Entities.EntityFoundation;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	
	#endregion
	
	/// <summary>
	/// There exist no further explanations to the meta model element DiagnosticEventNeeds.
	/// </summary>
	[Telerik.OpenAccess.PersistentAttribute()]
	[ContextID(101, 700, 251)]
	public class DiagnosticEventNeeds : DiagnosticCapabilityElement, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IDiagnosticEventNeeds {
		
		#region Attributes
		
		private Nullable<bool> considerPtoStatus;
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<Nullable<bool>> considerPtoStatusDescriptor;
		
		private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagEventDebounceAlgorithm diagEventDebounceAlgorithm;

		private DiagEventDebounceAlgorithmDescriptor diagEventDebounceAlgorithmDescriptor;
		
		private torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum dtcKind;
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum> dtcKindDescriptor;
		
		private Nullable<uint> dtcNumber;
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<Nullable<uint>> dtcNumberDescriptor;
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference inhibitingFidRef;
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> inhibitingFidRefDescriptor;
		
		private IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> inhibitingSecondaryFidRefs = new List<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>();
		
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> inhibitingSecondaryFidRefsDesriptor;
		
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// ORM constructor.
		/// </summary>
		[System.Obsolete("Only ORM purposes")]
		protected DiagnosticEventNeeds() {
		}
		
		/// <summary>
		/// Standard constructor.
		/// The owner is set as PlainOwner.
		/// Hence, this constructor may only be called in classes where the attribute Owner is overwritten, e.g. if the owner is an Identifier or ARPackage.
		/// </summary>
		/// <param name="owner">The owner of the created entity.</param>
		public DiagnosticEventNeeds(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
		}
		
		private static string DefaultName {
			get {
				string res = "DiagnosticEventNeeds";
				return res;
			}
		}
		
		/// <summary>
		/// Standard constructor.
		/// </summary>
		/// <param name="name">The name of the new element.</param>
		/// <param name="owner">The owner of the new element.</param>
		public DiagnosticEventNeeds(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner) {
		}
		
		/// <summary>
		/// Protected constructor for copy; The copying is done via CopyProtocol.
		/// </summary>
		/// <param name="source">The original object for which the hard copy is to be done.</param>
		/// <param name="newOwner">The owner of the new copy of the object.</param>
		/// <param name="copyProtocol">Protocol to be followed for copying.</param>
		protected DiagnosticEventNeeds(DiagnosticEventNeeds source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, newOwner, copyProtocol) {
		}

		/// <summary>
		/// If ConsiderPtoStatus is true, the reaction of the diagnostic protocol depends on the power takeoff state. If false, the reaction is independent from the power takeoff state. 
		/// This descriptor class allows to access the content via the Content -> getter, sets the content to null via the Content -> Clear() and removes the attribute via Value -> Remove(). Only setters in the parent container elements (Content element in this case) are allowed.
		/// 
		/// 
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<Nullable<bool>> ConsiderPtoStatus {
			get {
				if ((considerPtoStatusDescriptor == null)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<bool>>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<bool>>.Checks();
					// The descriptor is created once on first access and cached; it reads and
					// writes through the static helpers so ORM change tracking is not bypassed.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<bool>> created = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<bool>>("ConsiderPtoStatus", this, (owner) => OpenAccessEnhancedGetconsiderPtoStatus(((DiagnosticEventNeeds)(owner))), (owner, value) => OpenAccessEnhancedSetconsiderPtoStatus(((DiagnosticEventNeeds)(owner)), value), checks, true, true);
					considerPtoStatusDescriptor = created;
				}
				return considerPtoStatusDescriptor;
			}
		}
		
		/// <summary>
		/// DiagEventDebounceAlgorithm RoleName=diagEventDebounceAlgorithm
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventNeedsDescriptors.IDiagEventDebounceAlgorithmDescriptor DiagEventDebounceAlgorithm {
			get {
				if ((diagEventDebounceAlgorithmDescriptor == null)) {
					DiagEventDebounceAlgorithmDescriptor.DiagEventDebounceAlgorithmChecks checks = new DiagEventDebounceAlgorithmDescriptor.DiagEventDebounceAlgorithmChecks();
					DiagEventDebounceAlgorithmDescriptor created = new DiagEventDebounceAlgorithmDescriptor("DiagEventDebounceAlgorithm", this, (owner) => OpenAccessEnhancedGetdiagEventDebounceAlgorithm(((DiagnosticEventNeeds)(owner))), (owner, value) => OpenAccessEnhancedSetdiagEventDebounceAlgorithm(((DiagnosticEventNeeds)(owner)), value), checks, true, true);
					diagEventDebounceAlgorithmDescriptor = created;
				}
				return diagEventDebounceAlgorithmDescriptor;
			}
		}

		/// <summary>
		/// Possible values for DTC-KIND
		/// This descriptor class allows to access the content via the Content -> getter, sets the content to null via the Content -> Clear() and removes the attribute via Value -> Remove(). Only setters in the parent container elements (Content element in this case) are allowed.
		/// 
		/// 
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum> DtcKind {
			get {
				if ((dtcKindDescriptor == null)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum>.Checks();
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum> created = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum>("DtcKind", this, (owner) => OpenAccessEnhancedGetdtcKind(((DiagnosticEventNeeds)(owner))), (owner, value) => OpenAccessEnhancedSetdtcKind(((DiagnosticEventNeeds)(owner)), value), checks, true, true);
					dtcKindDescriptor = created;
				}
				return dtcKindDescriptor;
			}
		}
		
		/// <summary>
		/// Possible values of DTC-NUMBER
		/// This descriptor class allows to access the content via the Content -> getter, sets the content to null via the Content -> Clear() and removes the attribute via Value -> Remove(). Only setters in the parent container elements (Content element in this case) are allowed.
		/// 
		/// 
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<Nullable<uint>> DtcNumber {
			get {
				if ((dtcNumberDescriptor == null)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<uint>>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<uint>>.Checks();
					// Unlike ConsiderPtoStatus and DtcKind, this descriptor is created with the
					// last flag false.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<uint>> created = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<Nullable<uint>>("DtcNumber", this, (owner) => OpenAccessEnhancedGetdtcNumber(((DiagnosticEventNeeds)(owner))), (owner, value) => OpenAccessEnhancedSetdtcNumber(((DiagnosticEventNeeds)(owner)), value), checks, true, false);
					dtcNumberDescriptor = created;
				}
				return dtcNumberDescriptor;
			}
		}
		
		/// <summary>
		/// A reference to an instance of FunctionInhibitionNeeds.
		/// InhibitingFidRef RoleName=inhibitingFidRef
		/// This descriptor class allows to access the IORProperty which has the Reference as potential value.
		/// It also allows to access the content in form of a Reference via the Content -> getter, sets the content to null via the Content -> Clear() and removes the attribute via Value -> Remove(). Only setters in the parent container elements (Content element in this case) are allowed.
		/// 
		/// 
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> InhibitingFidRef {
			get {
				if ((inhibitingFidRefDescriptor == null)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>.Checks();
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> created = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>("InhibitingFidRef", this, (owner) => OpenAccessEnhancedGetinhibitingFidRef(((DiagnosticEventNeeds)(owner))), (owner, value) => OpenAccessEnhancedSetinhibitingFidRef(((DiagnosticEventNeeds)(owner)), value), checks, true, false);
					inhibitingFidRefDescriptor = created;
				}
				return inhibitingFidRefDescriptor;
			}
		}
		
		/// <summary>
		/// A list of references to instances of FunctionInhibitionNeeds.
		/// InhibitingSecondaryFidRefs RoleName=inhibitingSecondaryFidRefs
		/// This descriptor class allows to access the elements of the List through an IORListDescriptor.  It also allows to add elements to the List and create new elements.
		/// </summary>
		[UncheckedGetter]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> InhibitingSecondaryFidRefs {
			get {
				if ((inhibitingSecondaryFidRefsDesriptor == null)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>.Checks();
					// The list descriptor is created with bounds 0 and 255.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds> created = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>("InhibitingSecondaryFidRefs", this, (owner) => OpenAccessEnhancedGetinhibitingSecondaryFidRefs(((DiagnosticEventNeeds)(owner))), checks, true, null, 0, 255);
					inhibitingSecondaryFidRefsDesriptor = created;
				}
				return inhibitingSecondaryFidRefsDesriptor;
			}
		}
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Function provided to support copy&paste.
		/// It is called in any kind of copy situation. Depending on the parameter copyProtocol
		/// the type of copying (hard copy, just reference, etc...) is selected.
		/// </summary>
		/// <param name="newOwner">owner of the copied object</param>
		/// <param name="copyProtocol">used to specify which type of copying should be used</param>
		/// <returns>reference to the copied object</returns>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
			// The copy constructor only passes through to the base, which applies copyProtocol; no
			// field of this class is copied here.
			return new DiagnosticEventNeeds(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Reads the element from the given XmlReader.
		/// </summary>
		/// <param name="reader">XmlReader to read from</param>
		/// <param name="header">IdentifiableHeader of the element</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
			// call base element reader function
			base.ReadFromXml(reader, header);
			// Checks if a element with name 'CONSIDER-PTO-STATUS' is available.
			// If it is the content is read'else nothing.'
			this.ConsiderPtoStatus.Set(new Nullable<System.Boolean>());
			if (((reader.IsStartElement("CONSIDER-PTO-STATUS", reader.NamespaceURI)) 
						== true)) {
				// An element that is empty and has no attributes carries no value; it is skipped
				// and the property keeps the null set just before.
				if (((reader.IsEmptyElement == false) 
							|| (reader.HasAttributes == true))) {
					this.ConsiderPtoStatus.Set(new System.Nullable<System.Boolean>(reader.ReadElementContentAsBoolean()));
				}
				else {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Checks if a element with name 'DIAG-EVENT-DEBOUNCE-ALGORITHM' is available.
			// If it is the content is read'else the content is deleted.'
			if (((reader.IsStartElement("DIAG-EVENT-DEBOUNCE-ALGORITHM", reader.NamespaceURI)) 
						== true)) {
				if (((reader.IsEmptyElement == false) 
							|| (reader.HasAttributes == true))) {
					// Read over 'DIAG-EVENT-DEBOUNCE-ALGORITHM'
					reader.Read();
					reader.MoveToContent();
					if ((reader.LocalName == "DIAG-EVENT-DEBOUNCE-COUNTER-BASED")) {
						torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject diagEventDebounceAlgorithmVariant = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.Value));
						// An existing algorithm of a different variant is deleted before a new one
						// is created, so the property never holds a stale object of the wrong
						// kind; an existing counter-based object is reused and overwritten in
						// place.
						if (((diagEventDebounceAlgorithmVariant != null) 
									&& (diagEventDebounceAlgorithmVariant is DiagEventDebounceCounterBased == false))) {
							diagEventDebounceAlgorithmVariant.Delete();
							diagEventDebounceAlgorithmVariant = null;
						}
						if ((diagEventDebounceAlgorithmVariant == null)) {
							diagEventDebounceAlgorithmVariant = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.SetNewDiagEventDebounceCounterBased()));
						}
						diagEventDebounceAlgorithmVariant.ReadFromXml(reader);
						// Leaves the variant element after its content is read, so the outer skip
						// below lands past the wrapper and not inside it.
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					else if ((reader.LocalName == "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL")) {
						torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject diagEventDebounceAlgorithmVariant1 = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.Value));
						// Same replacement rule as the counter-based branch: a non-matching
						// variant is deleted first, a matching one is reused.
						if (((diagEventDebounceAlgorithmVariant1 != null) 
									&& (diagEventDebounceAlgorithmVariant1 is DiagEventDebounceMonitorInternal == false))) {
							diagEventDebounceAlgorithmVariant1.Delete();
							diagEventDebounceAlgorithmVariant1 = null;
						}
						if ((diagEventDebounceAlgorithmVariant1 == null)) {
							diagEventDebounceAlgorithmVariant1 = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.SetNewDiagEventDebounceMonitorInternal()));
						}
						diagEventDebounceAlgorithmVariant1.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					else if ((reader.LocalName == "DIAG-EVENT-DEBOUNCE-TIME-BASED")) {
						torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject diagEventDebounceAlgorithmVariant2 = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.Value));
						// Same replacement rule as the other branches: a non-matching variant is
						// deleted first, a matching one is reused.
						if (((diagEventDebounceAlgorithmVariant2 != null) 
									&& (diagEventDebounceAlgorithmVariant2 is DiagEventDebounceTimeBased == false))) {
							diagEventDebounceAlgorithmVariant2.Delete();
							diagEventDebounceAlgorithmVariant2 = null;
						}
						if ((diagEventDebounceAlgorithmVariant2 == null)) {
							diagEventDebounceAlgorithmVariant2 = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.DiagEventDebounceAlgorithm.SetNewDiagEventDebounceTimeBased()));
						}
						diagEventDebounceAlgorithmVariant2.ReadFromXml(reader);
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					}
					// Runs after any of the three variant branches, and also when the child is
					// none of them, so the reader always leaves the DIAG-EVENT-DEBOUNCE-ALGORITHM
					// wrapper even for an unknown variant name; with an unknown variant the stored
					// algorithm is left unchanged.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
				else {
					// An empty DIAG-EVENT-DEBOUNCE-ALGORITHM without attributes carries no
					// variant, so any algorithm already held is cleared rather than kept.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					if ((this.DiagEventDebounceAlgorithm.Value != null)) {
						this.DiagEventDebounceAlgorithm.Clear();
					}
				}
			}
			else if ((this.DiagEventDebounceAlgorithm.Value != null)) {
				this.DiagEventDebounceAlgorithm.Clear();
			}
			// Checks if a element with name 'DTC-KIND' is available.
			// If it is the content is read'else nothing.'
			this.DtcKind.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.Undefined);
			if (((reader.IsStartElement("DTC-KIND", reader.NamespaceURI)) 
						== true)) {
				if (((reader.IsEmptyElement == false) 
							|| (reader.HasAttributes == true))) {
					string content = reader.ReadElementContentAsString();
					// Only the two spellings written by WriteToXml are recognised, including the
					// double-M spelling of the non-emission value; any other text leaves DtcKind
					// as Undefined, and the element has already been consumed by
					// ReadElementContentAsString.
					if ((content == "EMISSION-RELATED-DTC")) {
						OpenAccessEnhancedSetdtcKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.EmissionRelatedDtc);
					}
					else if ((content == "NON-EMMISSION-RELATED-DTC")) {
						OpenAccessEnhancedSetdtcKind(this, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.NonEmmissionRelatedDtc);
					}
					else {
						this.DtcKind.Set(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.Undefined);
					}
				}
				else {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Checks if a element with name 'DTC-NUMBER' is available.
			// If it is the content is read'else nothing.'
			this.DtcNumber.Set(new Nullable<System.UInt32>());
			if (((reader.IsStartElement("DTC-NUMBER", reader.NamespaceURI)) 
						== true)) {
				if (((reader.IsEmptyElement == false) 
							|| (reader.HasAttributes == true))) {
					// The value is parsed by a project helper rather than
					// ReadElementContentAsUInt, so which number formats are accepted depends on
					// that helper.
					this.DtcNumber.Set(new System.Nullable<System.UInt32>(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader)));
				}
				else {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			// Checks if a element with name 'INHIBITING-FID-REF' is available.
			// If it is the content is read'else nothing.'
			this.InhibitingFidRef.Clear();
			// The reference is read even when the element is empty, because the helper returns the
			// target together with its rs and item parts.
			if (((reader.IsStartElement("INHIBITING-FID-REF", reader.NamespaceURI)) 
						== true)) {
				string rs;
				string item;
				this.InhibitingFidRef.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out rs, out item), rs, item);
			}
			// Checks if a element with name 'INHIBITING-SECONDARY-FID-REFS' is available.
			// If it is the content is read'else nothing.'
			this.InhibitingSecondaryFidRefs.Clear();
			if (((reader.IsStartElement("INHIBITING-SECONDARY-FID-REFS", reader.NamespaceURI)) 
						== true)) {
				// An empty INHIBITING-SECONDARY-FID-REFS leaves the list cleared; the closing skip
				// below runs in both cases so the reader always ends past the wrapper.
				if ((reader.IsEmptyElement == false)) {
					// Read over 'INHIBITING-SECONDARY-FID-REFS'
					reader.Read();
					reader.MoveToContent();
					// Each call to ReadObjectReferenceContent must advance the reader past one
					// child, otherwise this loop would not end; children are added in document
					// order and duplicates are kept.
					while ((reader.NodeType != System.Xml.XmlNodeType.EndElement)) {
						string rs;
						string item;
						this.InhibitingSecondaryFidRefs.Add(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out rs, out item), rs, item);
					}
				}
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
		}
		
		/// <summary>
		/// Writes the element content to the given XmlWriter.
		/// </summary>
		/// <param name="writer">XmlWriter to write to</param>
		public override void WriteToXml(System.Xml.XmlWriter writer) {
			// call base element writer function
			base.WriteToXml(writer);
			// write element with name CONSIDER-PTO-STATUS and value ConsiderPtoStatus
			if (ConsiderPtoStatus.Value.HasValue) {
				// Written as lower-case "true" or "false", the XML Schema boolean form, which
				// ReadElementContentAsBoolean reads back.
				writer.WriteElementString("CONSIDER-PTO-STATUS", (OpenAccessEnhancedGetconsiderPtoStatus(this).Value ? "true" : "false"));
			}
			if ((OpenAccessEnhancedGetdiagEventDebounceAlgorithm(this)) != null) {
				writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-ALGORITHM");
				// The variant element is chosen by runtime type; an algorithm of any other type
				// would get no inner start element, and the two WriteEndElement calls below would
				// then close one element too many.
				if (OpenAccessEnhancedGetdiagEventDebounceAlgorithm(this) is DiagEventDebounceCounterBased) {
					writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-COUNTER-BASED");
				}
				else if (OpenAccessEnhancedGetdiagEventDebounceAlgorithm(this) is DiagEventDebounceMonitorInternal) {
					writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL");
				}
				else if (OpenAccessEnhancedGetdiagEventDebounceAlgorithm(this) is DiagEventDebounceTimeBased) {
					writer.WriteStartElement("DIAG-EVENT-DEBOUNCE-TIME-BASED");
				}
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(OpenAccessEnhancedGetdiagEventDebounceAlgorithm(this))).WriteToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			// Undefined is never written, so an undefined kind reads back as Undefined through the
			// reset in ReadFromXml.
			if ((OpenAccessEnhancedGetdtcKind(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.EmissionRelatedDtc)) {
				writer.WriteElementString("DTC-KIND", "EMISSION-RELATED-DTC");
			}
			else if ((OpenAccessEnhancedGetdtcKind(this) == torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum.NonEmmissionRelatedDtc)) {
				writer.WriteElementString("DTC-KIND", "NON-EMMISSION-RELATED-DTC");
			}
			// write element with name DTC-NUMBER and value DtcNumber
			if (DtcNumber.Value.HasValue) {
				// Invariant culture keeps the number free of grouping or local digits, so a value
				// such as 4660 is written as "4660" on every machine.
				writer.WriteElementString("DTC-NUMBER", OpenAccessEnhancedGetdtcNumber(this).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
			}
			// write element with name INHIBITING-FID-REF and reference InhibitingFidRef
			if ((OpenAccessEnhancedGetinhibitingFidRef(this) != null)) {
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = OpenAccessEnhancedGetinhibitingFidRef(this).ReferenceState;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation arPathInfo = referenceState.ExportInformation;
				// A reference without an export path is left out of the file, so an unresolved
				// reference is silently dropped on write.
				if ((string.IsNullOrEmpty(arPathInfo.Path) == false)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetinhibitingFidRef(this), "INHIBITING-FID-REF");
				}
			}
			// wirte element with name INHIBITING-SECONDARY-FID-REFS and references InhibitingSecondaryFidRefs
			if ((OpenAccessEnhancedGetinhibitingSecondaryFidRefs(this).Count > 0)) {
				writer.WriteStartElement("INHIBITING-SECONDARY-FID-REFS");
				foreach (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference item in OpenAccessEnhancedGetinhibitingSecondaryFidRefs(this)) {
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReferenceState referenceState = item.ReferenceState;
					torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation arPathInfo = referenceState.ExportInformation;
					if ((string.IsNullOrEmpty(arPathInfo.Path) == false)) {
						torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, item, "INHIBITING-SECONDARY-FID-REF");
					}
				}
				writer.WriteEndElement();
			}
		}

		/// <summary>
		/// If ConsiderPtoStatus is true, the reaction of the diagnostic protocol depends on the power takeoff state. If false, the reaction is independent from the power takeoff state. 
		/// This helper method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<bool> OpenAccessEnhancedGetconsiderPtoStatus(DiagnosticEventNeeds owner) {
			// While the ORM tracks the object and the field is not loaded, the state manager
			// supplies the value and may load it; otherwise the plain field is returned.
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// Field numbers follow the base-class fields: this class's six persistent
					// fields take offsets 0 to 5 after OpenAccessEnhancedInheritedFieldCount, and
					// each getter, setter, Replace and Provide case must use the same offset.
					int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
						return stateManager.GetNullableField<System.Boolean>(owner, fieldNo, owner.considerPtoStatus);
					}
				}
			}
			return owner.considerPtoStatus;
		}
		
		/// <summary>
		/// If ConsiderPtoStatus is true, the reaction of the diagnostic protocol depends on the power takeoff state. If false, the reaction is independent from the power takeoff state. 
		/// This helper method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconsiderPtoStatus(DiagnosticEventNeeds owner, Nullable<bool> value) {
			// With a state manager the change goes through it, so the old and new values are both
			// handed over for change tracking; the field itself is then written by the state
			// manager, not here.
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.considerPtoStatus, value);
					return;
				}
			}
			owner.considerPtoStatus = value;
		}
		
		/// <summary>
		/// DiagEventDebounceAlgorithm RoleName=diagEventDebounceAlgorithm
		/// This helper method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagEventDebounceAlgorithm OpenAccessEnhancedGetdiagEventDebounceAlgorithm(DiagnosticEventNeeds owner) {
			// Reference-type fields skip the flags test used for value fields and go to the state
			// manager whenever one is attached.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagEventDebounceAlgorithm)(stateManager.GetObjectField(owner, fieldNo, owner.diagEventDebounceAlgorithm)));
				}
			}
			return owner.diagEventDebounceAlgorithm;
		}
		
		/// <summary>
		/// DiagEventDebounceAlgorithm RoleName=diagEventDebounceAlgorithm
		/// This helper method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdiagEventDebounceAlgorithm(DiagnosticEventNeeds owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagEventDebounceAlgorithm value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				stateManager.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.diagEventDebounceAlgorithm, value);
			}
			else {
				owner.diagEventDebounceAlgorithm = value;
			}
		}
		
		/// <summary>
		/// Possible values for DTC-KIND
		/// This helper method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum OpenAccessEnhancedGetdtcKind(DiagnosticEventNeeds owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
						// The enum is stored as its int value; changing DtcKindEnum member values
						// would change what persisted records mean.
						return ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum)(stateManager.GetField<int>(owner, fieldNo, ((int)(owner.dtcKind)))));
					}
				}
			}
			return owner.dtcKind;
		}
		
		/// <summary>
		/// Possible values for DTC-KIND
		/// This helper method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdtcKind(DiagnosticEventNeeds owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					// The enum is handed to the state manager as an int, matching how the getter
					// and the registry read it back.
					stateManager.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), ((int)(owner.dtcKind)), ((int)(value)));
					return;
				}
			}
			owner.dtcKind = value;
		}
		
		/// <summary>
		/// Possible values of DTC-NUMBER
		/// This helper method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Nullable<uint> OpenAccessEnhancedGetdtcNumber(DiagnosticEventNeeds owner) {
			if ((owner.OpenAccessEnhancedFlags > 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
					if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
						return stateManager.GetNullableField<System.UInt32>(owner, fieldNo, owner.dtcNumber);
					}
				}
			}
			return owner.dtcNumber;
		}
		
		/// <summary>
		/// Possible values of DTC-NUMBER
		/// This helper method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdtcNumber(DiagnosticEventNeeds owner, Nullable<uint> value) {
			if ((owner.OpenAccessEnhancedFlags != 0)) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if ((stateManager != null)) {
					stateManager.SetNullableField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.dtcNumber, value);
					return;
				}
			}
			owner.dtcNumber = value;
		}
		
		/// <summary>
		/// A reference to an instance of FunctionInhibitionNeeds.
		/// InhibitingFidRef RoleName=inhibitingFidRef
		/// This method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetinhibitingFidRef(DiagnosticEventNeeds owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
					return ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.inhibitingFidRef)));
				}
			}
			return owner.inhibitingFidRef;
		}
		
		/// <summary>
		/// A reference to an instance of FunctionInhibitionNeeds.
		/// InhibitingFidRef RoleName=inhibitingFidRef
		/// This method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinhibitingFidRef(DiagnosticEventNeeds owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				stateManager.SetObjectField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.inhibitingFidRef, value);
			}
			else {
				owner.inhibitingFidRef = value;
			}
		}
		
		/// <summary>
		/// A list of references to instances of FunctionInhibitionNeeds.
		/// InhibitingSecondaryFidRefs RoleName=inhibitingSecondaryFidRefs
		/// This method allows access to protected getters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> OpenAccessEnhancedGetinhibitingSecondaryFidRefs(DiagnosticEventNeeds owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
				if ((stateManager.IsLoaded(owner, fieldNo) == false)) {
					return ((IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(stateManager.GetObjectField(owner, fieldNo, owner.inhibitingSecondaryFidRefs)));
				}
			}
			return owner.inhibitingSecondaryFidRefs;
		}
		
		/// <summary>
		/// A list of references to instances of FunctionInhibitionNeeds.
		/// InhibitingSecondaryFidRefs RoleName=inhibitingSecondaryFidRefs
		/// This method allows access to protected setters and is entity framework-friendly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinhibitingSecondaryFidRefs(DiagnosticEventNeeds owner, IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference> value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if ((stateManager != null)) {
				stateManager.SetObjectField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner.inhibitingSecondaryFidRefs, value);
			}
			else {
				owner.inhibitingSecondaryFidRefs = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			// The field number is made relative to this class; numbers below the inherited count,
			// or above the six local ones, fall through to the base class.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					this.considerPtoStatus = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Boolean>(this, fieldNumber);
					break;
				case 1:
					this.diagEventDebounceAlgorithm = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagEventDebounceAlgorithm)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 2:
					this.dtcKind = ((torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DtcKindEnum)(OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber)));
					break;
				case 3:
					this.dtcNumber = OpenAccessEnhancedStateManager.ReplacingNullableField<System.UInt32>(this, fieldNumber);
					break;
				case 4:
					this.inhibitingFidRef = ((torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 5:
					this.inhibitingSecondaryFidRefs = ((IList<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference>)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			// Mirror of OpenAccessEnhancedReplaceField; both switches must list the same offsets
			// for the same fields.
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this.considerPtoStatus);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.diagEventDebounceAlgorithm);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, ((int)(this.dtcKind)));
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedNullableField<System.UInt32>(this, fieldNumber, this.dtcNumber);
					break;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.inhibitingFidRef);
					break;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.inhibitingSecondaryFidRefs);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new DiagnosticEventNeeds();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		static DiagnosticEventNeeds() {
			// The six slots and the six registry entries below must match the six persistent
			// fields and the offsets 0 to 5 used by the accessors.
			OpenAccessEnhancedSlotCount = 6;
			// The inherited count is read from the base class first, so that every field number in
			// this class is offset past the base fields.
			OpenAccessEnhancedInheritedFieldCount = DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			// Fields are looked up by their private names through reflection, so renaming a field
			// without changing its string here makes GetField return null.
			registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("considerPtoStatus", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ConsiderPtoStatus");
			registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("diagEventDebounceAlgorithm", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "DiagEventDebounceAlgorithm");
			registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("dtcKind", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DtcKind");
			registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("dtcNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DtcNumber");
			registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("inhibitingFidRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InhibitingFidRef");
			registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagnosticEventNeeds).GetField("inhibitingSecondaryFidRefs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "InhibitingSecondaryFidRefs");
			Type baseType = typeof(DiagnosticCapabilityElement);
			Type elementType = null;
			// Registration hands the ORM a factory that uses the parameterless constructor, which
			// leaves every field at its default.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DiagnosticEventNeeds), elementType, registryFieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new static int OpenAccessEnhancedGetManagedFieldCount() {
			// Derived classes start their own field numbers at this value, e.g. with 10 inherited
			// fields this returns 16.
			return (6 + OpenAccessEnhancedInheritedFieldCount);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			DiagnosticEventNeeds instance = new DiagnosticEventNeeds();
			// The state manager is attached before the flags are replaced, because the flags are
			// derived for an instance that already has a manager.
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			DiagnosticEventNeeds instance = new DiagnosticEventNeeds();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			DiagnosticEventNeeds clone = ((DiagnosticEventNeeds)(base.OpenAccessEnhancedMemberwiseClone()));
			return clone;
		}
		#endregion
		
		#region Descriptor
		#region Descriptor Class: DiagEventDebounceAlgorithmDescriptor
		/// <summary>
		/// There are no comments for DiagEventDebounceAlgorithmDescriptor in the schema.
		/// </summary>
		internal class DiagEventDebounceAlgorithmDescriptor : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<IDiagEventDebounceAlgorithm, DiagEventDebounceAlgorithm>, DiagnosticEventNeedsDescriptors.IDiagEventDebounceAlgorithmDescriptor {

			internal class DiagEventDebounceAlgorithmChecks : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<IDiagEventDebounceAlgorithm, DiagEventDebounceAlgorithm>.Checks {

				private Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewDiagEventDebounceCounterBased;

				private Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewDiagEventDebounceMonitorInternal;
				
				private Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewDiagEventDebounceTimeBased;

				internal void AddCheckSetNewDiagEventDebounceCounterBased(Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					checkSetNewDiagEventDebounceCounterBased = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkSetNewDiagEventDebounceCounterBased, customCheckSetNew);
				}
				
				internal Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewDiagEventDebounceCounterBased {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkSetNewDiagEventDebounceCounterBased);
					}
				}

				internal void AddCheckSetNewDiagEventDebounceMonitorInternal(Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					checkSetNewDiagEventDebounceMonitorInternal = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkSetNewDiagEventDebounceMonitorInternal, customCheckSetNew);
				}
				
				internal Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewDiagEventDebounceMonitorInternal {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkSetNewDiagEventDebounceMonitorInternal);
					}
				}

				internal void AddCheckSetNewDiagEventDebounceTimeBased(Expression<Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					checkSetNewDiagEventDebounceTimeBased = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(checkSetNewDiagEventDebounceTimeBased, customCheckSetNew);
				}
				
				internal Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewDiagEventDebounceTimeBased {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(checkSetNewDiagEventDebounceTimeBased);
					}
				}
			}

			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewDiagEventDebounceCounterBased;

			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewDiagEventDebounceMonitorInternal;

			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewDiagEventDebounceTimeBased;

			public DiagEventDebounceAlgorithmDescriptor(string propertyName, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, DiagEventDebounceAlgorithm> fieldGetter, Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, DiagEventDebounceAlgorithm> fieldSetter, DiagEventDebounceAlgorithmChecks checks, bool IsVisible, bool isMandatory) : 
				base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory) {		
						// The check delegates are compiled once when the descriptor is built;
						// checks added later through the Add methods are not seen by this
						// instance.
						this.checkSetNewDiagEventDebounceCounterBased = checks.CheckSetNewDiagEventDebounceCounterBased;
						this.checkSetNewDiagEventDebounceMonitorInternal = checks.CheckSetNewDiagEventDebounceMonitorInternal;
						this.checkSetNewDiagEventDebounceTimeBased = checks.CheckSetNewDiagEventDebounceTimeBased;
			}

			/// <summary>
			/// Lists the three debounce variants that can be created for this property, each with
			/// its creation delegate and its check.
			/// </summary>
			override public IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes {
				get {
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDiagEventDebounceCounterBased), SetNewDiagEventDebounceCounterBased, CheckSetNewDiagEventDebounceCounterBased);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDiagEventDebounceMonitorInternal), SetNewDiagEventDebounceMonitorInternal, CheckSetNewDiagEventDebounceMonitorInternal);
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(IDiagEventDebounceTimeBased), SetNewDiagEventDebounceTimeBased, CheckSetNewDiagEventDebounceTimeBased);
				}
			}

			public IDiagEventDebounceCounterBased SetNewDiagEventDebounceCounterBased() {
				IDiagEventDebounceCounterBased value;
				// Throws when the check result reports a failure; the Try form returns that result
				// instead.
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceCounterBased(out value));
				return value;
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewDiagEventDebounceCounterBased(out IDiagEventDebounceCounterBased value) {
				return TrySetNewGeneric<DiagEventDebounceCounterBased, IDiagEventDebounceCounterBased>((owner) => new DiagEventDebounceCounterBased(owner), checkSetNewDiagEventDebounceCounterBased, out value);
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagEventDebounceCounterBased() {
				return CheckSetNewGeneric(checkSetNewDiagEventDebounceCounterBased);
			}

			public IDiagEventDebounceMonitorInternal SetNewDiagEventDebounceMonitorInternal() {
				IDiagEventDebounceMonitorInternal value;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceMonitorInternal(out value));
				return value;
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewDiagEventDebounceMonitorInternal(out IDiagEventDebounceMonitorInternal value) {
				return TrySetNewGeneric<DiagEventDebounceMonitorInternal, IDiagEventDebounceMonitorInternal>((owner) => new DiagEventDebounceMonitorInternal(owner), checkSetNewDiagEventDebounceMonitorInternal, out value);
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagEventDebounceMonitorInternal() {
				return CheckSetNewGeneric(checkSetNewDiagEventDebounceMonitorInternal);
			}

			public IDiagEventDebounceTimeBased SetNewDiagEventDebounceTimeBased() {
				IDiagEventDebounceTimeBased value;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(TrySetNewDiagEventDebounceTimeBased(out value));
				return value;
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewDiagEventDebounceTimeBased(out IDiagEventDebounceTimeBased value) {
				return TrySetNewGeneric<DiagEventDebounceTimeBased, IDiagEventDebounceTimeBased>((owner) => new DiagEventDebounceTimeBased(owner), checkSetNewDiagEventDebounceTimeBased, out value);
			}

			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagEventDebounceTimeBased() {
				return CheckSetNewGeneric(checkSetNewDiagEventDebounceTimeBased);
			}
		}
		#endregion
		#endregion
	}
}
#pragma warning restore 12030
