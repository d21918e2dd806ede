/*
 * Holds the provider-side communication spec for one variable: two optional init values (RAM block
 * and ROM block) and a reference to a variable data prototype. Each init value can be one of seven
 * value specification kinds. The three persisted fields are reached only through static get/set
 * accessors, which go through the OpenAccess state manager when one is attached. The public
 * properties wrap those accessors in descriptors that are built on first use. ReadFromXml and
 * WriteToXml map the fields to RAM-BLOCK-INIT-VALUE, ROM-BLOCK-INIT-VALUE and VARIABLE-REF in that
 * fixed order, and the static constructor registers the fields in slot order 0, 1, 2, which the
 * accessors and field switches also use.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	
	using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;
	
	[Telerik.OpenAccess.Persistent()]
	[ContextID(0x65, 0x2bc, 0xbe)]
	public partial class NvProvideComSpec : PPortComSpec, ITargetDeletionObserver, INvProvideComSpec
	{
		/// <summary>
		/// Persisted slot 0. Read and write it through OpenAccessEnhancedGetramBlockInitValue and
		/// OpenAccessEnhancedSetramBlockInitValue so that an attached state manager sees every
		/// access.
		/// </summary>
		private ValueSpecification ramBlockInitValue;
		#pragma warning disable
		/// <summary>
		/// Cached descriptor for RamBlockInitValue. It stays null until the property getter first
		/// runs and is not among the fields registered in the static constructor.
		/// </summary>
		private RamBlockInitValueDescriptor ramBlockInitValueDescriptor;
		#pragma warning restore
		/// <summary>
		/// Persisted slot 1, the ROM counterpart of ramBlockInitValue, with the same accessor rule.
		/// </summary>
		private ValueSpecification romBlockInitValue;
		#pragma warning disable
		/// <summary>
		/// Cached descriptor for RomBlockInitValue, built on first access of that property.
		/// </summary>
		private RomBlockInitValueDescriptor romBlockInitValueDescriptor;
		#pragma warning restore
		/// <summary>
		/// Persisted slot 2. It holds the reference to the variable data prototype, which
		/// ReadFromXml sets together with its uuid and original name.
		/// </summary>
		private ObjectReference variableRef;
		#pragma warning disable
		private IORPropertyDescriptor<IVariableDataPrototype> variableRefDescriptor;
		#pragma warning restore

		/// <summary>
		/// Each call wraps the current descriptor in a new ConstantValueHelper. The helper is not
		/// cached, so every call returns a fresh one.
		/// </summary>
		public IConstantValueHelper GetRamBlockInitValueProxy() { return new ConstantValueHelper(RamBlockInitValue); }
		public IConstantValueHelper GetRomBlockInitValueProxy() { return new ConstantValueHelper(RomBlockInitValue); }
		
		#region ## constructors & destructors

		/// <summary>
		/// Any deletion notice deletes this whole element, whichever descriptor is passed; the
		/// argument is not inspected.
		/// </summary>
		public void OnTargetDeletion(IBaseDescriptor orDescriptor)
		{
			Delete();
		}
		
		// ORM constructor only
		[Obsolete("Only ORM purposes")]
		protected NvProvideComSpec()
		{
		}

		/// <summary>
		/// Builds a new element under an owner. The three own fields stay null until they are set
		/// or read from XML.
		/// </summary>
		public NvProvideComSpec(BaseElement owner) : base(owner)
		{
		}
		
		/// <summary>
		/// The body adds nothing of its own; copying is left to the base constructor with the given
		/// protocol. CreateElementForCopy reaches this constructor.
		/// </summary>
		protected NvProvideComSpec (NvProvideComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
		{
		}
		
		#endregion
		#region ## properties
		/// <summary>
		/// The getter builds the descriptor on first use and caches it, so every later call returns
		/// the same instance. Its lambdas cast the owner back to NvProvideComSpec and go through
		/// the state-manager accessors, and the last two arguments are IsVisible true and
		/// isMandatory false.
		/// </summary>
		[UncheckedGetter()]
		public NvProvideComSpecDescriptors.IRamBlockInitValueDescriptor RamBlockInitValue 
		{
			get
			{
				if (this.ramBlockInitValueDescriptor == null)
				{
					// A fresh checks object is used. The descriptor constructor compiles its
					// checks once, so checks added to this object afterwards never reach the
					// descriptor.
					var checks = new RamBlockInitValueDescriptor.RamBlockInitValueChecks();
					var propertyDescriptor = new RamBlockInitValueDescriptor("RamBlockInitValue", this,
						owner => OpenAccessEnhancedGetramBlockInitValue((NvProvideComSpec) owner), 
						(owner, value) => OpenAccessEnhancedSetramBlockInitValue((NvProvideComSpec) owner, value), checks,
						true, false);
					this.ramBlockInitValueDescriptor = propertyDescriptor;
				}
				return this.ramBlockInitValueDescriptor;
			}
		}
		
		/// <summary>
		/// Same lazy build-and-cache pattern as RamBlockInitValue, bound to the ROM field
		/// accessors.
		/// </summary>
		[UncheckedGetter()]
		public NvProvideComSpecDescriptors.IRomBlockInitValueDescriptor RomBlockInitValue 
		{
			get
			{
				if (this.romBlockInitValueDescriptor == null)
				{
					var checks = new RomBlockInitValueDescriptor.RomBlockInitValueChecks();
					var propertyDescriptor = new RomBlockInitValueDescriptor("RomBlockInitValue", this,
						owner => OpenAccessEnhancedGetromBlockInitValue((NvProvideComSpec) owner), 
						(owner, value) => OpenAccessEnhancedSetromBlockInitValue((NvProvideComSpec) owner, value), checks,
						true, false);
					this.romBlockInitValueDescriptor = propertyDescriptor;
				}
				return this.romBlockInitValueDescriptor;
			}
		}
		
		/// <summary>
		/// Same lazy caching, but with a plain object-reference descriptor whose two trailing flags
		/// are both true, while the init-value descriptors pass true and false.
		/// </summary>
		[UncheckedGetter()]
		public IORPropertyDescriptor<IVariableDataPrototype> VariableRef 
		{
			get
			{
				if (this.variableRefDescriptor == null)
				{
					var checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
					var propertyDescriptor = new ORPropertyDescriptor<IVariableDataPrototype>("VariableRef", this,
						owner => OpenAccessEnhancedGetvariableRef((NvProvideComSpec) owner), 
						(owner, value) => OpenAccessEnhancedSetvariableRef((NvProvideComSpec) owner, value), checks,
						true, true);
					this.variableRefDescriptor = propertyDescriptor;
				}
				return this.variableRefDescriptor;
			}
		}
		#endregion
		#region IBaseElementimplementation
		
		/// <summary>
		/// Returns the copy made by the protected copy constructor for the new owner.
		/// </summary>
		public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new NvProvideComSpec(this, newOwner, copyProtocol);
		}
		
		#endregion
		#region IXmlElementNoIdimplementation
		
		/// <summary>
		/// Reads an object from xml. The current cursor position within the xml stream must be on the start xml element tag for the object to load.
		/// </summary>
		/// <param name="reader">the xml reader</param>
		/// <param name="header">the header of the enclosing object</param>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// The base reads the inherited content first and leaves the cursor on the next
			// element. The three own elements are then expected in the order RAM, ROM,
			// VARIABLE-REF, and each may be absent.
			base.ReadFromXml(reader, header);
			if (reader.IsStartElement("RAM-BLOCK-INIT-VALUE", reader.NamespaceURI))
			{
				// A self-closing wrapper without attributes stands for no value, so the reader
				// skips past it and drops any existing value.
				if ((reader.IsEmptyElement) && (!reader.HasAttributes))
				{ // empty element no attributes

					XmlReaderHelper.SkipOutToNext(reader);
					if (this.RamBlockInitValue.Value != null)
					{
						this.RamBlockInitValue.Clear();
					}
				}
				else
				{ // normal element with content 
					// Steps into the wrapper and onto its first content node, whose local name
					// selects the value kind.
					reader.Read();
					reader.MoveToContent();
					switch (reader.LocalName)
					{
						// Each case reuses the stored value when it already has the matching type,
						// so a re-read updates it in place. A value of another type is deleted and
						// replaced through the descriptor's SetNew method, which throws if its
						// check fails. For example, a stored NumericalValueSpecification met by
						// APPLICATION-VALUE-SPECIFICATION is deleted, and a new
						// ApplicationValueSpecification is created and filled.
						case "APPLICATION-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ApplicationValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewApplicationValueSpecification();
							}
							// The child reads its own content, and SkipOutToNext then moves past
							// the child element.
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						// Same reuse-or-replace rule for the array kind.
						case "ARRAY-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ArrayValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewArrayValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						// A constant reference is handled like the specification kinds and is
						// created as a ConstantReference.
						case "CONSTANT-REFERENCE":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ConstantReference))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewConstantReference();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "NUMERICAL-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is NumericalValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewNumericalValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "RECORD-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is RecordValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewRecordValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "REFERENCE-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ReferenceValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewReferenceValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "TEXT-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RamBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is TextValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RamBlockInitValue.SetNewTextValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
					}
					// Leaves the RAM-BLOCK-INIT-VALUE wrapper. A child name that matches no case
					// falls through to this point and leaves the current value as it was.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			else
			{
				// The wrapper is absent, so the value is cleared; after a read the field reflects
				// only what the XML held.
				if (this.RamBlockInitValue.Value != null)
				{
					this.RamBlockInitValue.Clear();
				}
			}
			// The ROM wrapper is checked only after the RAM wrapper was consumed or found absent,
			// so it must come second in the input.
			if (reader.IsStartElement("ROM-BLOCK-INIT-VALUE", reader.NamespaceURI))
			{
				if ((reader.IsEmptyElement) && (!reader.HasAttributes))
				{ // empty element no attributes

					XmlReaderHelper.SkipOutToNext(reader);
					if (this.RomBlockInitValue.Value != null)
					{
						this.RomBlockInitValue.Clear();
					}
				}
				else
				{ // normal element with content 
					reader.Read();
					reader.MoveToContent();
					// Same seven kinds and reuse-or-replace rule as the RAM switch, applied
					// through RomBlockInitValue.
					switch (reader.LocalName)
					{
						case "APPLICATION-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ApplicationValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewApplicationValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "ARRAY-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ArrayValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewArrayValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "CONSTANT-REFERENCE":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ConstantReference))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewConstantReference();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "NUMERICAL-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is NumericalValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewNumericalValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "RECORD-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is RecordValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewRecordValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "REFERENCE-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is ReferenceValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewReferenceValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
						case "TEXT-VALUE-SPECIFICATION":
						{
							var deserializedValue = this.RomBlockInitValue.Value as ARObject;
							if ((deserializedValue != null) && !(deserializedValue is TextValueSpecification))
							{
								deserializedValue.Delete();
								deserializedValue = null;
							}
							if (deserializedValue == null)
							{
								deserializedValue = (ARObject)this.RomBlockInitValue.SetNewTextValueSpecification();
							}
							deserializedValue.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
						}
						break;
					}
					// Leaves the ROM-BLOCK-INIT-VALUE wrapper.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
			else
			{
				// The ROM wrapper is absent, so any stored ROM value is dropped.
				if (this.RomBlockInitValue.Value != null)
				{
					this.RomBlockInitValue.Clear();
				}
			}
			// Unlike the init values, the reference is cleared before the check, so an absent
			// VARIABLE-REF always leaves it empty.
			this.VariableRef.Clear();
			if (reader.IsStartElement("VARIABLE-REF", reader.NamespaceURI))
			{
				string uuid;
				string originalName;
				// ReadObjectReferenceContent returns the reference text and yields the uuid and
				// original name through out parameters. All three are stored together.
				this.VariableRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out uuid, out originalName), uuid, originalName);
			}
		}
		
		/// <summary>
		/// Write the object to xml. No start xml element tag must be outside the code generated for this object.
		/// </summary>
		/// <param name="writer">the xml writer</param>
		public override void WriteToXml(System.Xml.XmlWriter writer)
		{
			// Writes the base content first and then the own elements in the same order that
			// ReadFromXml expects, so output read back lands in the same fields.
			base.WriteToXml(writer);
			// Uses the raw accessor rather than the descriptor, so writing does not build
			// descriptors. The element name is chosen by runtime type and must match the case
			// labels in ReadFromXml.
			if (OpenAccessEnhancedGetramBlockInitValue(this) != null)
			{
				writer.WriteStartElement("RAM-BLOCK-INIT-VALUE");
				if(OpenAccessEnhancedGetramBlockInitValue(this) is ApplicationValueSpecification)
				{
					writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is ArrayValueSpecification)
				{
					writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is ConstantReference)
				{
					writer.WriteStartElement("CONSTANT-REFERENCE");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is NumericalValueSpecification)
				{
					writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is RecordValueSpecification)
				{
					writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is ReferenceValueSpecification)
				{
					writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetramBlockInitValue(this) is TextValueSpecification)
				{
					writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
				}
				((ARObject)OpenAccessEnhancedGetramBlockInitValue(this)).WriteToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			// Same wrapper-and-kind scheme for the ROM value.
			if (OpenAccessEnhancedGetromBlockInitValue(this) != null)
			{
				writer.WriteStartElement("ROM-BLOCK-INIT-VALUE");
				if(OpenAccessEnhancedGetromBlockInitValue(this) is ApplicationValueSpecification)
				{
					writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is ArrayValueSpecification)
				{
					writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is ConstantReference)
				{
					writer.WriteStartElement("CONSTANT-REFERENCE");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is NumericalValueSpecification)
				{
					writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is RecordValueSpecification)
				{
					writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is ReferenceValueSpecification)
				{
					writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
				}
				else if(OpenAccessEnhancedGetromBlockInitValue(this) is TextValueSpecification)
				{
					writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
				}
				((ARObject)OpenAccessEnhancedGetromBlockInitValue(this)).WriteToXml(writer);
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			// The reference is written only when it exists and its export path is non-empty.
			// Otherwise VARIABLE-REF is omitted, and a later read leaves the reference cleared.
			if (OpenAccessEnhancedGetvariableRef(this) != null)
			{
				if (!string.IsNullOrEmpty(OpenAccessEnhancedGetvariableRef(this).ReferenceState.ExportInformation.Path))
				{
					XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetvariableRef(this), "VARIABLE-REF");
				}
			}
		}
		#endregion
		#region generatedOpenAccessProperties
		/// <summary>
		/// Managed field count of PPortComSpec and its bases, set once in the static constructor.
		/// This class numbers its own slots after them.
		/// </summary>
		static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of slots this class adds itself; set to 3 in the static constructor.
		/// </summary>
		static readonly int OpenAccessEnhancedSlotCount; 
		/// <summary>
		/// With a state manager, the absolute field number is slot 0 plus the inherited count (for
		/// example, 10 inherited fields gives 10). A field not yet loaded is fetched from the
		/// manager; otherwise the local field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ValueSpecification OpenAccessEnhancedGetramBlockInitValue(NvProvideComSpec owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int pos = 0 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, pos))
				{
					return (ValueSpecification)sm.GetObjectField(owner, pos, owner.ramBlockInitValue);				}
			}
			return owner.ramBlockInitValue;
		}
		
		/// <summary>
		/// With a state manager, the change goes through SetObjectField with the old and new
		/// values, and the method returns without assigning the field itself. Without a manager,
		/// the field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetramBlockInitValue(NvProvideComSpec owner, ValueSpecification value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 0 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount, owner.ramBlockInitValue, value);
				return;
			}
			owner.ramBlockInitValue = value;
		}
		
		/// <summary>
		/// Reads slot 1 the same way; with 10 inherited fields its absolute number is 11.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ValueSpecification OpenAccessEnhancedGetromBlockInitValue(NvProvideComSpec owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int pos = 1 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, pos))
				{
					return (ValueSpecification)sm.GetObjectField(owner, pos, owner.romBlockInitValue);				}
			}
			return owner.romBlockInitValue;
		}
		
		/// <summary>
		/// Writes slot 1 the same way as the RAM setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetromBlockInitValue(NvProvideComSpec owner, ValueSpecification value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 1 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount, owner.romBlockInitValue, value);
				return;
			}
			owner.romBlockInitValue = value;
		}
		
		/// <summary>
		/// Reads slot 2; with 10 inherited fields its absolute number is 12.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetvariableRef(NvProvideComSpec owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int pos = 2 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, pos))
				{
					return (ObjectReference)sm.GetObjectField(owner, pos, owner.variableRef);				}
			}
			return owner.variableRef;
		}
		
		/// <summary>
		/// Writes slot 2 the same way as the other setters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetvariableRef(NvProvideComSpec owner, ObjectReference value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 2 + NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount, owner.variableRef, value);
				return;
			}
			owner.variableRef = value;
		}
		#endregion
		
		#region generatedOpenAccess
		/// <summary>
		/// The state manager calls this to push a value into a field. Subtracting the inherited
		/// count gives the local slot, and numbers belonging to base classes fall outside 0 to 2
		/// and go to the base.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			switch (fieldNumber - NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount){
				case 0:
					this.ramBlockInitValue = (ValueSpecification)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					this.romBlockInitValue = (ValueSpecification)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 2:
					this.variableRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Reverse of the replace switch: hands the current field value for the given number to the
		/// state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch (fieldNumber - NvProvideComSpec.OpenAccessEnhancedInheritedFieldCount){
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.ramBlockInitValue);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.romBlockInitValue);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.variableRef);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldNumber);
					break;
			}
		}
		
		/// <summary>
		/// Factory passed to the registry. It uses the ORM-only parameterless constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new NvProvideComSpec();
		}
		
		/// <summary>
		/// Runs once before the type is first used. The fieldInfo entries must stay in slot order
		/// 0, 1, 2 to match the accessors, and the GetField names must match the private field
		/// names, because GetField returns null for a name it cannot find.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		static NvProvideComSpec() {
			OpenAccessEnhancedSlotCount = 3;
			OpenAccessEnhancedInheritedFieldCount = PPortComSpec.OpenAccessEnhancedGetManagedFieldCount();
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
			fieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (NvProvideComSpec).GetField("ramBlockInitValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RamBlockInitValue");
			fieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (NvProvideComSpec).GetField("romBlockInitValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "RomBlockInitValue");
			fieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof (NvProvideComSpec).GetField("variableRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "VariableRef");
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvProvideComSpec), null, fieldInfo, typeof(PPortComSpec), OpenAccessEnhancedCreateInstance);
		}
		
		/// <summary>
		/// Total managed fields up to this class; for example, 10 inherited fields gives 13. This
		/// is the same kind of value that this class reads from PPortComSpec as its own inherited
		/// count.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 3 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		/// <summary>
		/// Creates an empty instance through the ORM constructor and attaches the state manager and
		/// flags before returning it. The id argument is not used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			NvProvideComSpec instance = new NvProvideComSpec();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Same as the overload above, without an id.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			NvProvideComSpec instance = new NvProvideComSpec();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		/// <summary>
		/// Adds no copying of its own beyond the base clone.
		/// </summary>
		[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
		protected override object OpenAccessEnhancedMemberwiseClone() {
			NvProvideComSpec instance = (NvProvideComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return instance;
		}
		#endregion
	}
}
