/*
 * Models an identifiable element that holds two optional children, a condition formula and one
 * value of seven possible kinds, and keeps both persisted through Telerik OpenAccess. Editing code
 * reaches the children through the lazily built ConditionAccess and ValueAccess descriptors. Their
 * getter and setter lambdas call the static OpenAccessEnhanced accessors, so while a state manager
 * is attached it sees each read and write. ReadFromXml and WriteToXml map the children to
 * CONDITION-ACCESS and VALUE-ACCESS elements, and the tag nested inside VALUE-ACCESS picks the
 * concrete value kind. The nested ValueAccessDescriptor offers a create, try-create and check
 * method for each kind, and the static constructor registers the two managed fields at slots that
 * follow the fields inherited from Identifiable.
 */
using System;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior {
	/// <summary>
	/// Instances are persistent to OpenAccess. The two instance fields declared below are the
	/// managed state this class adds, and the static constructor registers them at relative slots 0
	/// and 1, after the inherited fields.
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 324)]
	public class VariationPointProxy : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IVariationPointProxy, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
		
		/// <summary>
		/// Backing store for the condition child, at relative managed slot 0. Read it through
		/// OpenAccessEnhancedGetconditionAccess rather than directly: while a state manager is
		/// attached the slot may not be loaded yet, and the getter then asks the state manager for
		/// the value instead of returning the raw field.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula conditionAccess;
		
		/// <summary>
		/// Null until the first read of ConditionAccess, which builds the descriptor and stores it
		/// here; every later read returns this same instance.
		/// </summary>
		private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula> conditionAccessDescriptor;
		
		/// <summary>
		/// Backing store for the value child, at relative managed slot 1. It is typed as the shared
		/// AttributeValueVariationPoint base, so it holds whichever kind was last created through
		/// ValueAccessDescriptor or read by ReadFromXml.
		/// </summary>
		private torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint valueAccess;
		
		/// <summary>
		/// Null until the first read of ValueAccess, which builds the nested descriptor type and
		/// caches it here.
		/// </summary>
		private VariationPointProxy.ValueAccessDescriptor valueAccessDescriptor;
		
		/// <summary>
		/// Number of managed fields that Identifiable reports, set once in the static constructor.
		/// Adding 0 or 1 to it gives the absolute slot numbers of conditionAccess and valueAccess.
		/// Example: if the base reports 4, conditionAccess is slot 4 and valueAccess is slot 5.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Set to 2 in the static constructor, matching the two entries in the field table
		/// registered there.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Leaves both children null and sets no name or owner. OpenAccessEnhancedCreateInstance
		/// and both OpenAccessEnhancedNewInstance overloads build their empty instances through
		/// this constructor before the state manager fills the fields.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected VariationPointProxy() {
		}
		
		/// <summary>
		/// Builds a name with ElementNameHelper.CreateNewDefaultName from the owner and
		/// DefaultName, then continues in the name-and-owner constructor. Neither child is created
		/// here; both stay null until a descriptor or ReadFromXml sets them.
		/// </summary>
		public VariationPointProxy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				this(torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.DefaultName, null), owner) {
		}
		
		/// <summary>
		/// Seed text handed to CreateNewDefaultName by the owner-only constructor when no explicit
		/// name is given.
		/// </summary>
		private static string DefaultName {
			get {
				string tmp = "VariationPointProxy";
				return tmp;
			}
		}
		
		/// <summary>
		/// Name and owner go straight to the Identifiable constructor; this class adds no checks of
		/// its own on either one.
		/// </summary>
		public VariationPointProxy(string name, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
				base(name, owner) {
		}
		
		/// <summary>
		/// Used only by CreateElementForCopy. The body is empty, so conditionAccess and valueAccess
		/// receive nothing from this constructor itself; everything shown here is the forwarding of
		/// source, newOwner and copyProtocol to the base.
		/// </summary>
		protected VariationPointProxy(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
		}
		
		/// <summary>
		/// Getter and setter lambdas call the static accessors, so a write made through the
		/// descriptor reaches the state manager when one is attached. A third lambda constructs a
		/// ConditionByFormula owned by this proxy. Each lambda casts its owner argument back to
		/// VariationPointProxy, so it must receive an instance of this class.
		/// </summary>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula> ConditionAccess {
			get {
				// Lazy creation: the descriptor is built only on the first read, then cached in
				// conditionAccessDescriptor.
				if ((this.conditionAccessDescriptor == null)) {
					// An empty Checks object is passed to the descriptor without any custom check
					// added to it first.
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula>.Checks tmpChecks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula>.Checks();
					torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula> tmpDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IConditionByFormula, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula>("ConditionAccess", this, ((owner) => 
                {
                    return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetconditionAccess(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
                }
                ), ((owner, value) => 
                {
                    torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedSetconditionAccess(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)), value);
                }
                ), ((owner) => 
                {
                    // Factory used when a new condition is requested. ReadFromXml calls
                    // ConditionAccess.SetNew() when no condition exists yet.
                    return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
                }
                ), tmpChecks, true, false);
					// Stored only after construction finishes, so if the descriptor constructor
					// throws, the cache stays null and the next read tries again.
					this.conditionAccessDescriptor = tmpDescriptor;
				}
				return this.conditionAccessDescriptor;
			}
		}
		
		/// <summary>
		/// Built and cached on first read like ConditionAccess, but it uses the nested
		/// ValueAccessDescriptor. The value can be one of seven concrete kinds, so this descriptor
		/// takes no single factory lambda and instead exposes one SetNew method per kind.
		/// </summary>
		[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute()]
		public VariationPointProxyDescriptors.IValueAccessDescriptor ValueAccess {
			get {
				if ((this.valueAccessDescriptor == null)) {
					// A fresh ValueAccessChecks is passed in with no Add calls made on it.
					// ValueAccessDescriptor compiles each check from it once, in its constructor,
					// so a check takes effect here only if it is added before that constructor
					// runs.
					torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccessDescriptor.ValueAccessChecks tmpChecks = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccessDescriptor.ValueAccessChecks();
					torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccessDescriptor tmpDescriptor = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccessDescriptor("ValueAccess", this, ((owner) => 
                    {
                        return torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
                    }
                    ), ((owner, value) => 
                    {
                        torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedSetvalueAccess(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)), value);
                    }
                    ), tmpChecks, true, false);
					// Cached after full construction; later reads skip the block above and return
					// this instance.
					this.valueAccessDescriptor = tmpDescriptor;
				}
				return this.valueAccessDescriptor;
			}
		}
		
		/// <summary>
		/// Copy hook: returns a new proxy built through the protected copy constructor, with
		/// newOwner as its owner and the same copyProtocol passed along.
		/// </summary>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Fills this proxy from the reader after base.ReadFromXml has handled the Identifiable
		/// part. Each optional child is matched by its tag, and a missing tag clears any existing
		/// child, so reading into an existing object replaces its content rather than merging with
		/// it. CONDITION-ACCESS is tested before VALUE-ACCESS and the reader only moves forward. If
		/// a CONDITION-ACCESS element comes after VALUE-ACCESS, it is never matched, and the
		/// condition ends up cleared.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) {
			base.ReadFromXml(reader, header);
			// IsStartElement moves to content before testing the name, so whitespace or comments
			// between elements do not hide the tag.
			if (reader.IsStartElement("CONDITION-ACCESS", reader.NamespaceURI)) {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject conditionAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ConditionAccess.Value));
				// An existing condition is reused so that the same object survives a re-read. A
				// new one is created through the descriptor only when none is present.
				if ((conditionAccessValue == null)) {
					conditionAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ConditionAccess.SetNew()));
				}
				// The child reads the element's content; SkipOutToNext is then called to position
				// the reader for the VALUE-ACCESS test that follows.
				conditionAccessValue.ReadFromXml(reader);
				torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
			}
			else {
				// No CONDITION-ACCESS in the input: any condition left over from an earlier state
				// is cleared so the object matches the XML.
				if ((this.ConditionAccess.Value != null)) {
					this.ConditionAccess.Clear();
				}
			}
			// VALUE-ACCESS wraps one inner element whose tag names the concrete kind; the switch
			// below chooses the kind from that tag.
			if (reader.IsStartElement("VALUE-ACCESS", reader.NamespaceURI)) {
				// An empty VALUE-ACCESS element with no attributes means there is no value, so it
				// is skipped and any existing value is cleared. An empty element that carries
				// attributes goes to the else branch instead.
				if (reader.IsEmptyElement && !reader.HasAttributes) {
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
					if ((this.ValueAccess.Value != null)) {
						this.ValueAccess.Clear();
					}
				}
				else {
					// Read steps inside the wrapper and MoveToContent skips whitespace, so
					// LocalName becomes the inner tag, for example BOOLEAN-VALUE-VARIATION-POINT.
					reader.Read();
					reader.MoveToContent();
					// Every case follows the same steps. If the current value is already the kind
					// the tag names, it is kept; otherwise it is deleted and a new one is created
					// through the matching SetNew method, and the value then reads itself.
					// Example: a stored IntegerValueVariationPoint that meets a
					// FLOAT-VALUE-VARIATION-POINT tag is deleted and replaced by a new
					// FloatValueVariationPoint. A tag that matches no case leaves the current
					// value as it was.
					switch (reader.LocalName) {
						case "BOOLEAN-VALUE-VARIATION-POINT":
							// Declared in this first case but in scope for the whole switch block,
							// which is why the later cases only assign it. Moving or removing this
							// case would leave those assignments without a declaration.
							torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							// The mismatched value is deleted and the local set to null before a
							// replacement is requested from the descriptor, so the null test below
							// always creates a new value in that situation.
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewBooleanValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						case "FLOAT-VALUE-VARIATION-POINT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.FloatValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewFloatValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						case "INTEGER-VALUE-VARIATION-POINT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewIntegerValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						// LIMIT creates a Limit from the AsamHdo constraints namespace rather than
						// a VariantHandling type, but it is reused, replaced and read in the same
						// way as the other cases.
						case "LIMIT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.Limit))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewLimit()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						case "NUMERICAL-VALUE-VARIATION-POINT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewNumericalValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						case "POSITIVE-INTEGER-VALUE-VARIATION-POINT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewPositiveIntegerValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
						case "UNLIMITED-INTEGER-VALUE-VARIATION-POINT":
							valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.Value));
							if (((valueAccessValue != null) 
										&& !(valueAccessValue is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint))) {
								valueAccessValue.Delete();
								valueAccessValue = null;
							}
							if ((valueAccessValue == null)) {
								valueAccessValue = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(this.ValueAccess.SetNewUnlimitedIntegerValueVariationPoint()));
							}
							valueAccessValue.ReadFromXml(reader);
							torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
							break;
					}
					// This second SkipOutToNext runs after the inner element has been handled, or
					// ignored for an unknown tag, to leave the VALUE-ACCESS wrapper itself.
					torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			else {
				// No VALUE-ACCESS in the input: any stale value is cleared, as for the condition
				// above.
				if ((this.ValueAccess.Value != null)) {
					this.ValueAccess.Clear();
				}
			}
		}
		
		/// <summary>
		/// Writes the base content, then each non-null child inside its wrapper, in the order
		/// ReadFromXml expects. A null child produces no element at all, which ReadFromXml reads
		/// back as a cleared child. The static getters are used here instead of the descriptors,
		/// and they still consult the state manager when one is attached.
		/// </summary>
		public override void WriteToXml(System.Xml.XmlWriter writer) {
			base.WriteToXml(writer);
			// The condition is written with only the CONDITION-ACCESS wrapper around its own
			// content; it has no inner type tag, because the reader always creates a
			// ConditionByFormula for it.
			if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetconditionAccess(this) != null)) {
				writer.WriteStartElement("CONDITION-ACCESS");
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetconditionAccess(this))).WriteToXml(writer);
				writer.WriteEndElement();
			}
			if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) != null)) {
				writer.WriteStartElement("VALUE-ACCESS");
				// The first type test that matches picks the inner tag, so the order decides the
				// tag when an object passes more than one test. These tags must stay in step with
				// the case labels in ReadFromXml for a round trip. Example: a
				// FloatValueVariationPoint is written as VALUE-ACCESS containing
				// FLOAT-VALUE-VARIATION-POINT, which the reader maps back to
				// SetNewFloatValueVariationPoint.
				if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint)) {
					writer.WriteStartElement("BOOLEAN-VALUE-VARIATION-POINT");
				}
				else {
					if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.FloatValueVariationPoint)) {
						writer.WriteStartElement("FLOAT-VALUE-VARIATION-POINT");
					}
					else {
						if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint)) {
							writer.WriteStartElement("INTEGER-VALUE-VARIATION-POINT");
						}
						else {
							if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.Limit)) {
								writer.WriteStartElement("LIMIT");
							}
							else {
								if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint)) {
									writer.WriteStartElement("NUMERICAL-VALUE-VARIATION-POINT");
								}
								else {
									if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)) {
										writer.WriteStartElement("POSITIVE-INTEGER-VALUE-VARIATION-POINT");
									}
									else {
										if ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this) is torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint)) {
											writer.WriteStartElement("UNLIMITED-INTEGER-VALUE-VARIATION-POINT");
										}
									}
								}
							}
						}
					}
				}
				((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedGetvalueAccess(this))).WriteToXml(writer);
				// The two end calls close the inner kind element first and then the VALUE-ACCESS
				// wrapper.
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads conditionAccess for persistence. Without a state manager, or once the slot is
		/// loaded, the field is returned directly. Otherwise the state manager is asked for slot 0
		/// plus the inherited count, given the current field value, and its answer is returned in
		/// place of the field.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula OpenAccessEnhancedGetconditionAccess(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy owner) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmpStateManager = owner.OpenAccessEnhancedStateManager;
			if ((tmpStateManager != null)) {
				// Absolute slot number: the relative index 0 shifted past the fields Identifiable
				// manages.
				int tmpManagedFieldIndex = (0 + torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount);
				// Only an unloaded slot goes to GetObjectField. After the load, IsLoaded is true
				// and reads return the field without calling the state manager again.
				if (!tmpStateManager.IsLoaded(owner, tmpManagedFieldIndex)) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula)(tmpStateManager.GetObjectField(owner, tmpManagedFieldIndex, owner.conditionAccess)));
				}
			}
			return owner.conditionAccess;
		}
		
		/// <summary>
		/// Writes conditionAccess. With a state manager attached, the old and new values are handed
		/// to SetObjectField and the method returns without assigning the field itself, leaving
		/// that to the state manager. A detached object gets a plain field assignment.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetconditionAccess(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula value) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmpStateManager = owner.OpenAccessEnhancedStateManager;
			if ((tmpStateManager != null)) {
				tmpStateManager.SetObjectField(owner, (0 + torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount), owner.conditionAccess, value);
				return;
			}
			owner.conditionAccess = value;
		}
		
		/// <summary>
		/// Same pattern as OpenAccessEnhancedGetconditionAccess, for relative slot 1. The result is
		/// typed as the shared base, whatever concrete kind is stored.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint OpenAccessEnhancedGetvalueAccess(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy owner) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmpStateManager = owner.OpenAccessEnhancedStateManager;
			if ((tmpStateManager != null)) {
				int tmpManagedFieldIndex = (1 + torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount);
				if (!tmpStateManager.IsLoaded(owner, tmpManagedFieldIndex)) {
					return ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint)(tmpStateManager.GetObjectField(owner, tmpManagedFieldIndex, owner.valueAccess)));
				}
			}
			return owner.valueAccess;
		}
		
		/// <summary>
		/// Same pattern as OpenAccessEnhancedSetconditionAccess, for relative slot 1. The setter
		/// lambda of ValueAccessDescriptor passes its values through here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvalueAccess(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint value) {
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmpStateManager = owner.OpenAccessEnhancedStateManager;
			if ((tmpStateManager != null)) {
				tmpStateManager.SetObjectField(owner, (1 + torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount), owner.valueAccess, value);
				return;
			}
			owner.valueAccess = value;
		}
		
		/// <summary>
		/// Descriptor for the value child. Each of the seven kinds gets three members. SetNewX
		/// returns the new object, TrySetNewX reports an ElementCheckResult and returns the object
		/// in an out parameter, and CheckSetNewX evaluates only the check. All three route through
		/// TrySetNewGeneric or CheckSetNewGeneric, together with the compiled check for that kind.
		/// </summary>
		internal class ValueAccessDescriptor : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IAttributeValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint>, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxyDescriptors.IValueAccessDescriptor {
			
			/// <summary>
			/// Compiled checks, one per kind. They are taken from ValueAccessChecks in the
			/// constructor and, being readonly, stay fixed for the life of this descriptor.
			/// </summary>
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewBooleanValueVariationPoint;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewFloatValueVariationPoint;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewIntegerValueVariationPoint;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewLimit;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewNumericalValueVariationPoint;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewPositiveIntegerValueVariationPoint;
			
			private readonly Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> checkSetNewUnlimitedIntegerValueVariationPoint;
			
			/// <summary>
			/// The base is set up first, then each check property is read once. Each read compiles
			/// the expression stored at that moment, so a later Add call on the same checks object
			/// does not reach this descriptor.
			/// </summary>
			public ValueAccessDescriptor(string propertyName, torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner, System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint> fieldGetter, System.Action<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint> fieldSetter, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.ValueAccessDescriptor.ValueAccessChecks checks, bool IsVisible, bool isMandatory) : 
					base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory) {
				this.checkSetNewBooleanValueVariationPoint = checks.CheckSetNewBooleanValueVariationPoint;
				this.checkSetNewFloatValueVariationPoint = checks.CheckSetNewFloatValueVariationPoint;
				this.checkSetNewIntegerValueVariationPoint = checks.CheckSetNewIntegerValueVariationPoint;
				this.checkSetNewLimit = checks.CheckSetNewLimit;
				this.checkSetNewNumericalValueVariationPoint = checks.CheckSetNewNumericalValueVariationPoint;
				this.checkSetNewPositiveIntegerValueVariationPoint = checks.CheckSetNewPositiveIntegerValueVariationPoint;
				this.checkSetNewUnlimitedIntegerValueVariationPoint = checks.CheckSetNewUnlimitedIntegerValueVariationPoint;
			}
			
			/// <summary>
			/// Yields seven creation delegates, one per kind, each pairing the kind's interface
			/// type with its SetNew and CheckSetNew methods. Because this is an iterator, each
			/// enumeration builds new delegate objects. The yield order matches the tag order in
			/// ReadFromXml and WriteToXml.
			/// </summary>
			public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes {
				get {
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint), new System.Func<object>(this.SetNewBooleanValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewBooleanValueVariationPoint));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IFloatValueVariationPoint), new System.Func<object>(this.SetNewFloatValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewFloatValueVariationPoint));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IIntegerValueVariationPoint), new System.Func<object>(this.SetNewIntegerValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewIntegerValueVariationPoint));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.ILimit), new System.Func<object>(this.SetNewLimit), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewLimit));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint), new System.Func<object>(this.SetNewNumericalValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewNumericalValueVariationPoint));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint), new System.Func<object>(this.SetNewPositiveIntegerValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewPositiveIntegerValueVariationPoint));
					yield return new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint), new System.Func<object>(this.SetNewUnlimitedIntegerValueVariationPoint), new System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>(this.CheckSetNewUnlimitedIntegerValueVariationPoint));
				}
			}
			
			/// <summary>
			/// Calls the Try variant, passes its check result to EvaluateResultForException and
			/// then returns whatever the out parameter holds. The other six SetNew methods follow
			/// the same shape for their kind.
			/// </summary>
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint SetNewBooleanValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewBooleanValueVariationPoint(out result));
				return result;
			}
			
			/// <summary>
			/// Hands TrySetNewGeneric a factory that builds a BooleanValueVariationPoint owned by
			/// the proxy, together with the compiled check for this kind. The factory casts the
			/// owner it receives back to VariationPointProxy.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewBooleanValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IBooleanValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.BooleanValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewBooleanValueVariationPoint, out value);
			}
			
			/// <summary>
			/// Evaluates only the check for this kind and creates nothing. CreateableTypes pairs
			/// this method with SetNewBooleanValueVariationPoint.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewBooleanValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewBooleanValueVariationPoint);
			}
			
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IFloatValueVariationPoint SetNewFloatValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IFloatValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewFloatValueVariationPoint(out result));
				return result;
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewFloatValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IFloatValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.FloatValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewFloatValueVariationPoint, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewFloatValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewFloatValueVariationPoint);
			}
			
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IIntegerValueVariationPoint SetNewIntegerValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IIntegerValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewIntegerValueVariationPoint(out result));
				return result;
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewIntegerValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IIntegerValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IntegerValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewIntegerValueVariationPoint, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewIntegerValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewIntegerValueVariationPoint);
			}
			
			/// <summary>
			/// Limit comes from the AsamHdo constraints namespace, but it is created and checked
			/// the same way as the variation point kinds around it.
			/// </summary>
			public torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.ILimit SetNewLimit() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.ILimit result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewLimit(out result));
				return result;
			}
			
			/// <summary>
			/// The Limit factory also receives the proxy as its owner, through the same cast as the
			/// other kinds.
			/// </summary>
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewLimit(out torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.ILimit value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints.Limit(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewLimit, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewLimit() {
				return this.CheckSetNewGeneric(this.checkSetNewLimit);
			}
			
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint SetNewNumericalValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueVariationPoint(out result));
				return result;
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewNumericalValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.INumericalValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.NumericalValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewNumericalValueVariationPoint, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewNumericalValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewNumericalValueVariationPoint);
			}
			
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint SetNewPositiveIntegerValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewPositiveIntegerValueVariationPoint(out result));
				return result;
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewPositiveIntegerValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IPositiveIntegerValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewPositiveIntegerValueVariationPoint, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewPositiveIntegerValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewPositiveIntegerValueVariationPoint);
			}
			
			public torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint SetNewUnlimitedIntegerValueVariationPoint() {
				torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint result;
				torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewUnlimitedIntegerValueVariationPoint(out result));
				return result;
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult TrySetNewUnlimitedIntegerValueVariationPoint(out torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IUnlimitedIntegerValueVariationPoint value) {
				return this.TrySetNewGeneric(((owner) => 
				        {
				            return new torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.UnlimitedIntegerValueVariationPoint(((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(owner)));
				        }
				        ), this.checkSetNewUnlimitedIntegerValueVariationPoint, out value);
			}
			
			public torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewUnlimitedIntegerValueVariationPoint() {
				return this.CheckSetNewGeneric(this.checkSetNewUnlimitedIntegerValueVariationPoint);
			}
			
			/// <summary>
			/// Collects one check expression per kind before a ValueAccessDescriptor is built. Each
			/// Add call passes the stored and the new expression to CombineWithoutParam and keeps
			/// the result. Each Check property compiles the stored expression anew on every read,
			/// so two reads give two separately compiled delegates.
			/// </summary>
			internal class ValueAccessChecks : torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IAttributeValueVariationPoint, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint>.Checks {
				
				/// <summary>
				/// Null until the first AddCheckSetNewBooleanValueVariationPoint call. The six
				/// fields that follow hold the other kinds in the same way.
				/// </summary>
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewBooleanValueVariationPoint;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewFloatValueVariationPoint;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewIntegerValueVariationPoint;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewLimit;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewNumericalValueVariationPoint;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewPositiveIntegerValueVariationPoint;
				
				private System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> checkSetNewUnlimitedIntegerValueVariationPoint;
				
				/// <summary>
				/// The stored expression is replaced by what CombineWithoutParam returns for the
				/// old and new expressions together, so each call builds on every earlier call for
				/// this kind.
				/// </summary>
				internal void AddCheckSetNewBooleanValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewBooleanValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewBooleanValueVariationPoint, customCheckSetNew);
				}
				
				/// <summary>
				/// Compiled on every read. A caller that needs the delegate often should keep it,
				/// as ValueAccessDescriptor does in its constructor.
				/// </summary>
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewBooleanValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewBooleanValueVariationPoint);
					}
				}
				
				internal void AddCheckSetNewFloatValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewFloatValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewFloatValueVariationPoint, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewFloatValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewFloatValueVariationPoint);
					}
				}
				
				internal void AddCheckSetNewIntegerValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewIntegerValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewIntegerValueVariationPoint, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewIntegerValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewIntegerValueVariationPoint);
					}
				}
				
				/// <summary>
				/// Same combining step as the variation point kinds, for the Limit check.
				/// </summary>
				internal void AddCheckSetNewLimit(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewLimit = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewLimit, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewLimit {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewLimit);
					}
				}
				
				internal void AddCheckSetNewNumericalValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewNumericalValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewNumericalValueVariationPoint, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewNumericalValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewNumericalValueVariationPoint);
					}
				}
				
				internal void AddCheckSetNewPositiveIntegerValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewPositiveIntegerValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewPositiveIntegerValueVariationPoint, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewPositiveIntegerValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewPositiveIntegerValueVariationPoint);
					}
				}
				
				internal void AddCheckSetNewUnlimitedIntegerValueVariationPoint(System.Linq.Expressions.Expression<System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult>> customCheckSetNew) {
					this.checkSetNewUnlimitedIntegerValueVariationPoint = torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CombineWithoutParam(this.checkSetNewUnlimitedIntegerValueVariationPoint, customCheckSetNew);
				}
				
				internal System.Func<torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementCheckResult> CheckSetNewUnlimitedIntegerValueVariationPoint {
					get {
						return torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ExpressionHelper.CompileExpression(this.checkSetNewUnlimitedIntegerValueVariationPoint);
					}
				}
			}
			
		}
		
		/// <summary>
		/// Called by the state manager to load a field value. Subtracting the inherited count from
		/// the absolute field number selects this class's slot: 0 fills conditionAccess and 1 fills
		/// valueAccess, each from ReplacingObjectField. Any other result, including negative ones
		/// for inherited fields, goes to the base. Example: with 4 inherited fields, field number 5
		/// maps to 1 and loads valueAccess.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			switch ((fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					this.conditionAccess = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.ConditionByFormula)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				case 1:
					this.valueAccess = ((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.AttributeValueVariationPoint)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Mirror of OpenAccessEnhancedReplaceField. It hands the current value of the selected
		/// field to the state manager through ProvidedObjectField and passes other numbers to the
		/// base.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch ((fieldNumber - torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.conditionAccess);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.valueAccess);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Factory that the static constructor registers with the registry; it returns an empty
		/// instance built through the protected constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy();
		}
		
		/// <summary>
		/// Runs once, before the type is first used. The field table order fixes slot 0 to
		/// conditionAccess and slot 1 to valueAccess. That order must match the indexes used by the
		/// static accessors and by the Replace and Provide switches; reordering one without the
		/// others would mix up the fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static VariationPointProxy() {
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedSlotCount = 2;
			// The inherited count comes from Identifiable's own static count method, so every slot
			// number in this class depends on the base being registered with its fields first.
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable.OpenAccessEnhancedGetManagedFieldCount();
			// Fields are looked up by their private names through reflection. GetField returns
			// null for a name it does not find, so renaming conditionAccess or valueAccess
			// requires updating these strings.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] tmpManagedFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
			tmpManagedFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy).GetField("conditionAccess", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "ConditionAccess");
			tmpManagedFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy).GetField("valueAccess", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "ValueAccess");
			// Registers the type with OpenAccess, together with its field table, Identifiable as
			// the persistent base, and OpenAccessEnhancedCreateInstance as the factory.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy), null, tmpManagedFields, typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedCreateInstance));
		}
		
		/// <summary>
		/// Total managed field count up to this class: the inherited count plus 2. Example: 4
		/// inherited fields give 6. This mirrors how this class takes its own inherited count from
		/// Identifiable's version of this method.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return (2 + torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy.OpenAccessEnhancedInheritedFieldCount);
		}
		
		/// <summary>
		/// Builds an empty instance, attaches the given state manager and then calls
		/// OpenAccessEnhancedReplaceFlags. The static accessors test for that state manager, so
		/// from then on reads and writes of both children go through it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy tmpInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy();
			tmpInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tmpInstance.OpenAccessEnhancedReplaceFlags();
			return tmpInstance;
		}
		
		/// <summary>
		/// Same three steps as the overload above, without an object id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy tmpInstance = new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy();
			tmpInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
			tmpInstance.OpenAccessEnhancedReplaceFlags();
			return tmpInstance;
		}
		
		/// <summary>
		/// Calls the base clone and only casts the result. This override adds nothing of its own
		/// for conditionAccess or valueAccess.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy result;
			result = ((torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy)(base.OpenAccessEnhancedMemberwiseClone()));
			return result;
		}
	}
}
