/*
 * Defines a persistent data element with nine values: a short label, a category, a description
 * paragraph, two object references, an axis number, two strings, and a fixed integer. Each value
 * lives in a private field and is exposed through a descriptor that is built on first access. The
 * descriptor's getter and setter lambdas call the static OpenAccess accessor helpers, so once the
 * object is managed, reads and writes go through the ORM state manager. ReadFromXml and WriteToXml
 * move the same values to and from child elements in one fixed order, after the base class has
 * handled its own part. The OpenAccess section numbers every field after the inherited ones, and
 * that numbering must agree across the accessors, the replace/provide switches and the registry
 * built in the static constructor.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq.Expressions;
	using System.Xml;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI.dataobjects;

	/// <summary>
	/// The ORM materializes instances through OpenAccessEnhancedCreateInstance and
	/// OpenAccessEnhancedNewInstance below, which use the protected parameterless constructor
	/// rather than the owner-taking one.
	/// </summary>
	[ContextID(101, 700, 383)]
	[Persistent]
	public class SwRecordLayoutV : ARObject, ISwRecordLayoutV
	{
		#region Members
	
		#region Fields
	
		/// <summary>
		/// The 128-character column width matches the length check in the ShortLabel descriptor, so
		/// both limits have to change together.
		/// </summary>
		[SQLTypeMapping(SqlDataType.NVarChar, 128)]
		private string shortLabel;
		/// <summary>
		/// Each ...Descriptor field caches the descriptor for the value field declared just above
		/// it, and stays null until the matching property getter first runs.
		/// </summary>
		private IPrimitiveDescriptor<string> shortLabelDescriptor;
		private string category;
		private IPrimitiveDescriptor<string> categoryDescriptor;
		/// <summary>
		/// Description object owned by this element; the Desc descriptor's factory creates it with
		/// this element as owner, and it is written as a nested DESC element.
		/// </summary>
		private MultiLanguageOverviewParagraph desc;
		private ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> descDescriptor;
		/// <summary>
		/// Held as an ObjectReference rather than the target object itself; the BaseTypeRef
		/// descriptor exposes it typed as ISwBaseType.
		/// </summary>
		private ObjectReference baseTypeRef;
		private IORPropertyDescriptor<ISwBaseType> baseTypeRefDescriptor;
		/// <summary>
		/// Nullable so that an absent value differs from axis 0: null omits SW-RECORD-LAYOUT-V-AXIS
		/// on write, while 0 is written.
		/// </summary>
		private uint? swRecordLayoutVAxis;
		private IPrimitiveDescriptor<uint?> swRecordLayoutVAxisDescriptor;
		private string swRecordLayoutVProp;
		private IPrimitiveDescriptor<string> swRecordLayoutVPropDescriptor;
		private string swRecordLayoutVIndex;
		private IPrimitiveDescriptor<string> swRecordLayoutVIndexDescriptor;
		private ObjectReference swGenericAxisParamTypeRef;
		private IORPropertyDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;
		/// <summary>
		/// Nullable for the same reason: null omits SW-RECORD-LAYOUT-V-FIX-VALUE on write, while 0
		/// is written as "0".
		/// </summary>
		private int? swRecordLayoutVFixValue;
		private IPrimitiveDescriptor<int?> swRecordLayoutVFixValueDescriptor;
	
		#endregion
	
		#region Constructors
	
		/// <summary>
		/// This constructor is needed for abstract 
		/// object-relational mapping. 
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected SwRecordLayoutV()
			: base()
		{
		}
	
		/// <summary>
		/// Standard constructor
		/// </summary>
		/// <param name="owner">
		/// Element that owns this element.
		/// </param>
		public SwRecordLayoutV(BaseElement owner)
			: base(owner)
		{
		}
	
		/// <summary>
		/// For copy on write purposes only!
		/// A new element will be created as a copy from an existing one.
		/// </summary>
		protected SwRecordLayoutV(SwRecordLayoutV source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
	
		#endregion
	
		#region Attribute descriptors
	
		#region ShortLabel
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> ShortLabel
		{
			get
			{
				// Built once and then reused. Each lambda casts its owner argument back to
				// SwRecordLayoutV, so the descriptor only works with owners of this type.
				if (shortLabelDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// The pattern accepts an identifier that starts with a letter and continues
					// with letters or digits. An underscore is allowed only when a letter or digit
					// follows it, except for one optional trailing underscore, and the whole group
					// is optional. If the helper matches the whole string, "Axis_1" and "Axis_"
					// fit, while "Axis__1" and "1Axis" do not.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?)?"));
					// 128 matches the NVarChar(128) column mapped on the shortLabel field.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
	
					// isMandatory is true only here; the other eight descriptors in this class
					// pass false.
					shortLabelDescriptor = new PrimitiveDescriptor<string>("ShortLabel",
						this,
						owner => OpenAccessEnhancedGetshortLabel((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetshortLabel((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: true);
				}
				return shortLabelDescriptor;
			}
		}
	
		#endregion
		#region Category
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> Category
		{
			get
			{
				if (categoryDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// Category only gets a 256 length limit: there is no pattern check and no SQL
					// type mapping on its field.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
	
					categoryDescriptor = new PrimitiveDescriptor<string>("Category",
						this,
						owner => OpenAccessEnhancedGetcategory((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetcategory((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return categoryDescriptor;
			}
		}
	
		#endregion
		#region Desc
	
		[UncheckedGetter]
		public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
		{
			get
			{
				if (descDescriptor == null)
				{
					// The check set stays empty, so no validation is attached to the description.
					CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks checks = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>.Checks();
	
					descDescriptor = new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>("Desc",
						this,
						owner => OpenAccessEnhancedGetdesc((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetdesc((SwRecordLayoutV)owner, value);},
						owner => new MultiLanguageOverviewParagraph((SwRecordLayoutV)owner),  
						checks, 
						isMandatory: false);
				}
				return descDescriptor;
			}
		}
	
		#endregion
	
		#region BaseTypeRef
	
		[UncheckedGetter]
		public IORPropertyDescriptor<ISwBaseType> BaseTypeRef
		{
			get
			{
				if (baseTypeRefDescriptor == null)
				{
					// No checks are registered for references; the descriptor only routes get and
					// set through the two accessor helpers.
					ORPropertyDescriptor<ISwBaseType>.Checks checks = new ORPropertyDescriptor<ISwBaseType>.Checks();
	
					baseTypeRefDescriptor = new ORPropertyDescriptor<ISwBaseType>("BaseTypeRef",
						this,
						owner => OpenAccessEnhancedGetbaseTypeRef((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetbaseTypeRef((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return baseTypeRefDescriptor;
			}
		}
	
		#endregion
		#region SwRecordLayoutVAxis
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<uint?> SwRecordLayoutVAxis
		{
			get
			{
				if (swRecordLayoutVAxisDescriptor == null)
				{
					// No range check is added, so any uint, including 0, is accepted.
					PrimitiveDescriptor<uint?>.Checks checks = new PrimitiveDescriptor<uint?>.Checks();
	
					swRecordLayoutVAxisDescriptor = new PrimitiveDescriptor<uint?>("SwRecordLayoutVAxis",
						this,
						owner => OpenAccessEnhancedGetswRecordLayoutVAxis((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetswRecordLayoutVAxis((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return swRecordLayoutVAxisDescriptor;
			}
		}
	
		#endregion
		#region SwRecordLayoutVProp
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> SwRecordLayoutVProp
		{
			get
			{
				if (swRecordLayoutVPropDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
	
					swRecordLayoutVPropDescriptor = new PrimitiveDescriptor<string>("SwRecordLayoutVProp",
						this,
						owner => OpenAccessEnhancedGetswRecordLayoutVProp((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetswRecordLayoutVProp((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return swRecordLayoutVPropDescriptor;
			}
		}
	
		#endregion
		#region SwRecordLayoutVIndex
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<string> SwRecordLayoutVIndex
		{
			get
			{
				if (swRecordLayoutVIndexDescriptor == null)
				{
					PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
					// Same 256 limit as Category and SwRecordLayoutVProp, and no pattern check.
					checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
	
					swRecordLayoutVIndexDescriptor = new PrimitiveDescriptor<string>("SwRecordLayoutVIndex",
						this,
						owner => OpenAccessEnhancedGetswRecordLayoutVIndex((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetswRecordLayoutVIndex((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return swRecordLayoutVIndexDescriptor;
			}
		}
	
		#endregion
	
		#region SwGenericAxisParamTypeRef
	
		[UncheckedGetter]
		public IORPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
		{
			get
			{
				if (swGenericAxisParamTypeRefDescriptor == null)
				{
					// As with BaseTypeRef, no checks apply to this reference.
					ORPropertyDescriptor<ISwGenericAxisParamType>.Checks checks = new ORPropertyDescriptor<ISwGenericAxisParamType>.Checks();
	
					swGenericAxisParamTypeRefDescriptor = new ORPropertyDescriptor<ISwGenericAxisParamType>("SwGenericAxisParamTypeRef",
						this,
						owner => OpenAccessEnhancedGetswGenericAxisParamTypeRef((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetswGenericAxisParamTypeRef((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return swGenericAxisParamTypeRefDescriptor;
			}
		}
	
		#endregion
		#region SwRecordLayoutVFixValue
	
		[UncheckedGetter]
		public IPrimitiveDescriptor<int?> SwRecordLayoutVFixValue
		{
			get
			{
				if (swRecordLayoutVFixValueDescriptor == null)
				{
					// No range check is added, so any int, including negative values, is accepted.
					PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks();
	
					swRecordLayoutVFixValueDescriptor = new PrimitiveDescriptor<int?>("SwRecordLayoutVFixValue",
						this,
						owner => OpenAccessEnhancedGetswRecordLayoutVFixValue((SwRecordLayoutV)owner),
						(owner, value) => {OpenAccessEnhancedSetswRecordLayoutVFixValue((SwRecordLayoutV)owner, value);},
						checks, 
						isMandatory: false);
				}
				return swRecordLayoutVFixValueDescriptor;
			}
		}
	
		#endregion
		#endregion
	
	
		#region Create element for copy
	
		/// <summary>
		/// Creates a new instance of SwRecordLayoutV initialized as a copy of this instance
		/// </summary>
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			// Copy-on-write entry point: it calls the protected copy constructor, which hands the
			// source, the new owner and the copy protocol to the base constructor.
			return new SwRecordLayoutV(this, newOwner, copyProtocol);
		}
	
		#endregion
	
		#region XmlIo
	
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
		{
			// The base class reads its elements first. The tests below then expect this type's
			// children in the order SHORT-LABEL, CATEGORY, DESC, BASE-TYPE-REF,
			// SW-RECORD-LAYOUT-V-AXIS, -PROP, -INDEX, SW-GENERIC-AXIS-PARAM-TYPE-REF,
			// SW-RECORD-LAYOUT-V-FIX-VALUE, which is the order WriteToXml emits. IsStartElement
			// only tests the current node, so an element that arrives out of this order is not
			// taken up by its branch.
			base.ReadFromXml(reader, header);
	
			// Shared by all the branches but recomputed before each use, so one element's
			// emptiness never carries over to the next element.
			bool isElementEmpty = false;
	
			// Each value is reset before its element is tested. Reading into an existing object
			// therefore leaves null for any element the input omits, instead of keeping the old
			// value.
			ShortLabel.Set(null);
			if (reader.IsStartElement("SHORT-LABEL", reader.NamespaceURI))
			{
				// Only a self-closing element without attributes counts as empty. <SHORT-LABEL/>
				// is skipped and leaves null, while <SHORT-LABEL a="x"/> goes to
				// ReadElementContentAsString, which passes an empty string to Set.
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					ShortLabel.Set(reader.ReadElementContentAsString());
				}
				else
				{
					// Moves past the empty element so the next IsStartElement test looks at the
					// following sibling.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
	
			Category.Set(null);
			if (reader.IsStartElement("CATEGORY", reader.NamespaceURI))
			{
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					Category.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
	
			if (reader.IsStartElement("DESC", reader.NamespaceURI))
			{
				// An existing description object is reused and read into, so its identity is kept.
				// Only when there is none does SetNew create one through the descriptor's factory.
				MultiLanguageOverviewParagraph valueAsOwner = (MultiLanguageOverviewParagraph)((IPropertyDescriptor<IMultiLanguageOverviewParagraph>)Desc).Value;
				if (valueAsOwner == null)
				{
					valueAsOwner = (MultiLanguageOverviewParagraph)((CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph, MultiLanguageOverviewParagraph>)Desc).SetNew();
				}
				valueAsOwner.ReadFromXml(reader);
				// After the paragraph has read its own content, the same helper used for empty
				// elements moves the reader on to the next sibling.
				XmlReaderHelper.SkipOutToNext(reader);
			}
			else if (((IPropertyDescriptor<IMultiLanguageOverviewParagraph>)Desc).Value != null)
			{
				((IPropertyDescriptor<IMultiLanguageOverviewParagraph>)Desc).Clear();
			}
	
			((IPropertyDescriptor<ISwBaseType>)BaseTypeRef).Clear();
			// The reference was cleared just above, so an omitted BASE-TYPE-REF leaves no
			// reference. When the element is present, the reference and its two target strings are
			// read together and passed to Set in one call.
			if (reader.IsStartElement("BASE-TYPE-REF", reader.NamespaceURI))
			{
				string tmpDest;
				string tmpDestBase;
				ObjectReference tmpObjectReference = XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpDest, out tmpDestBase);
				BaseTypeRef.Set(tmpObjectReference, tmpDest, tmpDestBase);
			}
	
			SwRecordLayoutVAxis.Set(null);
			if (reader.IsStartElement("SW-RECORD-LAYOUT-V-AXIS", reader.NamespaceURI))
			{
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					// ReadAxisIndexType turns the element content into the value stored as uint?.
					SwRecordLayoutVAxis.Set(XmlReaderHelper.ReadAxisIndexType(reader));
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
	
			SwRecordLayoutVProp.Set(null);
			if (reader.IsStartElement("SW-RECORD-LAYOUT-V-PROP", reader.NamespaceURI))
			{
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					SwRecordLayoutVProp.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
	
			SwRecordLayoutVIndex.Set(null);
			if (reader.IsStartElement("SW-RECORD-LAYOUT-V-INDEX", reader.NamespaceURI))
			{
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					SwRecordLayoutVIndex.Set(reader.ReadElementContentAsString());
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
	
			((IPropertyDescriptor<ISwGenericAxisParamType>)SwGenericAxisParamTypeRef).Clear();
			// Same clear-then-read pattern as BASE-TYPE-REF: without this element, the reference
			// stays cleared.
			if (reader.IsStartElement("SW-GENERIC-AXIS-PARAM-TYPE-REF", reader.NamespaceURI))
			{
				string tmpDest;
				string tmpDestBase;
				ObjectReference tmpObjectReference = XmlReaderHelper.ReadObjectReferenceContent(reader, out tmpDest, out tmpDestBase);
				SwGenericAxisParamTypeRef.Set(tmpObjectReference, tmpDest, tmpDestBase);
			}
	
			SwRecordLayoutVFixValue.Set(null);
			if (reader.IsStartElement("SW-RECORD-LAYOUT-V-FIX-VALUE", reader.NamespaceURI))
			{
				isElementEmpty = reader.IsEmptyElement && !reader.HasAttributes;
				if (!isElementEmpty)
				{
					// ReadCustomInt turns the element content into the int? value; WriteToXml
					// writes it back with invariant number formatting.
					SwRecordLayoutVFixValue.Set(XmlReaderHelper.ReadCustomInt(reader));
				}
				else
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}
		}
	
		public override void WriteToXml(XmlWriter writer)
		{
			// Base elements are written first, giving the order that ReadFromXml expects.
			base.WriteToXml(writer);
	
			// Values are read through the accessor helpers, not the fields, so a managed field
			// that is not yet loaded is fetched from the state manager. Null and empty strings are
			// both omitted, so an empty label written here is read back as null.
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetshortLabel(this)))
			{
				writer.WriteElementString("SHORT-LABEL", OpenAccessEnhancedGetshortLabel(this));
			}
	
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetcategory(this)))
			{
				writer.WriteElementString("CATEGORY", OpenAccessEnhancedGetcategory(this));
			}
	
			// The paragraph writes only its inner content; this method wraps it in the DESC start
			// and end elements.
			if (OpenAccessEnhancedGetdesc(this) != null)
			{
				writer.WriteStartElement("DESC");
				((ARObject)OpenAccessEnhancedGetdesc(this)).WriteToXml(writer);
				writer.WriteEndElement();
			}
	
			// A reference is written only when it exists and its export path is non-empty; a
			// reference without a path does not appear in the output.
			if (OpenAccessEnhancedGetbaseTypeRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetbaseTypeRef(this).ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetbaseTypeRef(this), "BASE-TYPE-REF");
			}
	
			if (OpenAccessEnhancedGetswRecordLayoutVAxis(this) != null)
			{
				// The null test above guarantees a value for the uint cast.
				XmlReaderHelper.WriteAxisIndexType(writer, "SW-RECORD-LAYOUT-V-AXIS", (uint)OpenAccessEnhancedGetswRecordLayoutVAxis(this));
			}
	
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetswRecordLayoutVProp(this)))
			{
				writer.WriteElementString("SW-RECORD-LAYOUT-V-PROP", OpenAccessEnhancedGetswRecordLayoutVProp(this));
			}
	
			if (!string.IsNullOrEmpty(OpenAccessEnhancedGetswRecordLayoutVIndex(this)))
			{
				writer.WriteElementString("SW-RECORD-LAYOUT-V-INDEX", OpenAccessEnhancedGetswRecordLayoutVIndex(this));
			}
	
			if (OpenAccessEnhancedGetswGenericAxisParamTypeRef(this) != null && !string.IsNullOrEmpty(OpenAccessEnhancedGetswGenericAxisParamTypeRef(this).ReferenceState.ExportInformation.Path))
			{
				XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetswGenericAxisParamTypeRef(this), "SW-GENERIC-AXIS-PARAM-TYPE-REF");
			}
	
			if (OpenAccessEnhancedGetswRecordLayoutVFixValue(this) != null)
			{
				// An empty format string with invariant number info means -12 is written as "-12"
				// whatever the current culture is.
				writer.WriteElementString("SW-RECORD-LAYOUT-V-FIX-VALUE", ((int)OpenAccessEnhancedGetswRecordLayoutVFixValue(this)).ToString("", NumberFormatInfo.InvariantInfo));
			}
		}
	
		#endregion
	
		#endregion
	
		#region OpenAccess
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetbaseTypeRef(SwRecordLayoutV owner)
		{
			// Object-field getter: when a manager is attached and the field is not yet loaded, the
			// manager's GetObjectField supplies the result; otherwise the field is returned
			// directly.
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// The field number is the field's place in the alphabetical list (baseTypeRef is
				// 0) plus the count of fields ARObject manages. For example, with 10 inherited
				// fields baseTypeRef is 10 and swRecordLayoutVProp is 18.
				int relativeFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, relativeFieldNumber))
				{
					return (ObjectReference)manager.GetObjectField(owner, relativeFieldNumber, owner.baseTypeRef);
				}
			}
			return owner.baseTypeRef;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetbaseTypeRef(SwRecordLayoutV owner, ObjectReference value)
		{
			// With a manager attached, the write goes through SetObjectField, which is given both
			// the old and the new value. The field is assigned directly only when no manager is
			// attached.
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if(manager != null)
			{
				manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.baseTypeRef, value);
				return;
			}
			else
			{
				owner.baseTypeRef = value;
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcategory(SwRecordLayoutV owner)
		{
			// String and nullable getters test OpenAccessEnhancedFlags first and skip the manager
			// when the flags are 0 or below. Object getters such as the one for baseTypeRef do not
			// test the flags.
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					int relativeFieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetStringField(owner, relativeFieldNumber, owner.category);
					}
				}
			}
			return owner.category;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcategory(SwRecordLayoutV owner, string value)
		{
			// Setters test flags != 0 while getters test > 0, so a negative flag value still
			// routes writes through the manager even though reads return the field directly.
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.category, value);
					return;
				}
			}
			owner.category = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static MultiLanguageOverviewParagraph OpenAccessEnhancedGetdesc(SwRecordLayoutV owner)
		{
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// desc is field 2 in the alphabetical numbering.
				int relativeFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, relativeFieldNumber))
				{
					return (MultiLanguageOverviewParagraph)manager.GetObjectField(owner, relativeFieldNumber, owner.desc);
				}
			}
			return owner.desc;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdesc(SwRecordLayoutV owner, MultiLanguageOverviewParagraph value)
		{
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if(manager != null)
			{
				manager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.desc, value);
				return;
			}
			else
			{
				owner.desc = value;
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetshortLabel(SwRecordLayoutV owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// shortLabel is declared first but is field 3: numbers follow the alphabetical
					// order used in the static constructor's registry, not the declaration order.
					int relativeFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetStringField(owner, relativeFieldNumber, owner.shortLabel);
					}
				}
			}
			return owner.shortLabel;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetshortLabel(SwRecordLayoutV owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.shortLabel, value);
					return;
				}
			}
			owner.shortLabel = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetswGenericAxisParamTypeRef(SwRecordLayoutV owner)
		{
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if (manager != null)
			{
				// swGenericAxisParamTypeRef is field 4; an object field, so this getter does not
				// test the flags.
				int relativeFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!manager.IsLoaded(owner, relativeFieldNumber))
				{
					return (ObjectReference)manager.GetObjectField(owner, relativeFieldNumber, owner.swGenericAxisParamTypeRef);
				}
			}
			return owner.swGenericAxisParamTypeRef;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswGenericAxisParamTypeRef(SwRecordLayoutV owner, ObjectReference value)
		{
			StateManager manager = owner.OpenAccessEnhancedStateManager;
			if(manager != null)
			{
				manager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner.swGenericAxisParamTypeRef, value);
				return;
			}
			else
			{
				owner.swGenericAxisParamTypeRef = value;
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static uint? OpenAccessEnhancedGetswRecordLayoutVAxis(SwRecordLayoutV owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// GetNullableField<uint> is the uint? counterpart of GetStringField;
					// swRecordLayoutVAxis is field 5.
					int relativeFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetNullableField<uint>(owner, relativeFieldNumber, owner.swRecordLayoutVAxis);
					}
				}
			}
			return owner.swRecordLayoutVAxis;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswRecordLayoutVAxis(SwRecordLayoutV owner, uint? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetNullableField<uint>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.swRecordLayoutVAxis, value);
					return;
				}
			}
			owner.swRecordLayoutVAxis = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGetswRecordLayoutVFixValue(SwRecordLayoutV owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// swRecordLayoutVFixValue is field 6; it follows swRecordLayoutVAxis
					// alphabetically.
					int relativeFieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetNullableField<int>(owner, relativeFieldNumber, owner.swRecordLayoutVFixValue);
					}
				}
			}
			return owner.swRecordLayoutVFixValue;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswRecordLayoutVFixValue(SwRecordLayoutV owner, int? value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner.swRecordLayoutVFixValue, value);
					return;
				}
			}
			owner.swRecordLayoutVFixValue = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetswRecordLayoutVIndex(SwRecordLayoutV owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// swRecordLayoutVIndex is field 7.
					int relativeFieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetStringField(owner, relativeFieldNumber, owner.swRecordLayoutVIndex);
					}
				}
			}
			return owner.swRecordLayoutVIndex;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswRecordLayoutVIndex(SwRecordLayoutV owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner.swRecordLayoutVIndex, value);
					return;
				}
			}
			owner.swRecordLayoutVIndex = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetswRecordLayoutVProp(SwRecordLayoutV owner)
		{
			if(owner.OpenAccessEnhancedFlags > 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if (manager != null)
				{
					// swRecordLayoutVProp is field 8, the last of the nine.
					int relativeFieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!manager.IsLoaded(owner, relativeFieldNumber))
					{
						return manager.GetStringField(owner, relativeFieldNumber, owner.swRecordLayoutVProp);
					}
				}
			}
			return owner.swRecordLayoutVProp;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetswRecordLayoutVProp(SwRecordLayoutV owner, string value)
		{
			if(owner.OpenAccessEnhancedFlags != 0)
			{
				StateManager manager = owner.OpenAccessEnhancedStateManager;
				if(manager != null)
				{
					manager.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner.swRecordLayoutVProp, value);
					return;
				}
			}
			owner.swRecordLayoutVProp = value;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count turns the absolute field number back into this
			// class's 0..8 index; any other result belongs to ARObject and goes to the base. For
			// example, with 10 inherited fields, 16 maps to case 6 and reloads
			// swRecordLayoutVFixValue.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// The value supplied by the manager is assigned straight to the field,
					// bypassing the setter helpers and the descriptors.
					this.baseTypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 1:
					this.category = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 2:
					this.desc = (MultiLanguageOverviewParagraph)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 3:
					this.shortLabel = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 4:
					this.swGenericAxisParamTypeRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					return;
				case 5:
					this.swRecordLayoutVAxis = OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
					return;
				case 6:
					this.swRecordLayoutVFixValue = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
					return;
				case 7:
					this.swRecordLayoutVIndex = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case 8:
					this.swRecordLayoutVProp = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				default:
					base.OpenAccessEnhancedReplaceField (fieldNumber);
					return;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Hands the current field value to the manager. The case numbers must match those in
			// OpenAccessEnhancedReplaceField and in the accessor helpers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.baseTypeRef);
					return;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.category);
					return;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.desc);
					return;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.shortLabel);
					return;
				case 4:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swGenericAxisParamTypeRef);
					return;
				case 5:
					OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.swRecordLayoutVAxis);
					return;
				case 6:
					OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.swRecordLayoutVFixValue);
					return;
				case 7:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.swRecordLayoutVIndex);
					return;
				case 8:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.swRecordLayoutVProp);
					return;
				default:
					base.OpenAccessEnhancedProvideField (fieldNumber);
					return;
			}
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Passed to the registry as the CreateInstance delegate; it uses the ORM-only
			// constructor.
			return new SwRecordLayoutV();
		}
		/// <summary>
		/// Number of fields this class adds, set to 9 in the static constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Number of fields managed by ARObject; it offsets every field number in this class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		static SwRecordLayoutV()
		{
			// 9 must equal the number of registryFields entries and the number of cases in the
			// replace and provide switches.
			OpenAccessEnhancedSlotCount = 9;
			// Taken from ARObject's own count, so this class's fields are numbered after all the
			// inherited ones.
			OpenAccessEnhancedInheritedFieldCount = ARObject.OpenAccessEnhancedGetManagedFieldCount();
			// Entries follow the alphabetical field numbering 0 to 8, and each names its property
			// last. The second boolean is true for the six string and nullable fields and false
			// for the three object fields.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
			{
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("baseTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "BaseTypeRef"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("category", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Category"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("desc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Desc"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("shortLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ShortLabel"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("swGenericAxisParamTypeRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwGenericAxisParamTypeRef"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("swRecordLayoutVAxis", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwRecordLayoutVAxis"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("swRecordLayoutVFixValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwRecordLayoutVFixValue"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("swRecordLayoutVIndex", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwRecordLayoutVIndex"),
				new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwRecordLayoutV).GetField("swRecordLayoutVProp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SwRecordLayoutVProp")
			};
			// ARObject is passed as the base class and null as the parent class, together with the
			// field list and the instance factory.
			Type baseClass = typeof(ARObject);
			Type parentClass = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwRecordLayoutV), parentClass, registryFields, baseClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields up to this class: the 9 own fields plus the inherited ones. The
			// new modifier hides ARObject's static method of the same name, whose result the
			// static constructor uses as its offset.
			return 9 + OpenAccessEnhancedInheritedFieldCount;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
		{
			// Built through the ORM constructor; the state manager is attached before the flags
			// are replaced, the same order as in the other overload.
			SwRecordLayoutV result = new SwRecordLayoutV();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// Same steps as the overload above that takes an object id.
			SwRecordLayoutV result = new SwRecordLayoutV();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// The lazily built descriptors are cleared so the clone builds its own on first use.
			SwRecordLayoutV cloned = (SwRecordLayoutV)base.OpenAccessEnhancedMemberwiseClone();
			// The descriptors were built with the source object passed as their owner argument, so
			// a shared descriptor would stay tied to the source.
			cloned.shortLabelDescriptor = null;
			cloned.categoryDescriptor = null;
			cloned.descDescriptor = null;
			cloned.baseTypeRefDescriptor = null;
			cloned.swRecordLayoutVAxisDescriptor = null;
			cloned.swRecordLayoutVPropDescriptor = null;
			cloned.swRecordLayoutVIndexDescriptor = null;
			cloned.swGenericAxisParamTypeRefDescriptor = null;
			cloned.swRecordLayoutVFixValueDescriptor = null;
			return cloned;
		}
	
		#endregion
	}
}
