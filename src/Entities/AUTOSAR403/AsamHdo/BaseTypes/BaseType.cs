/*
 * Models a base type element with six optional attributes (two sizes, encoding, alignment, byte
 * order and a native declaration) and reads and writes them as child elements of BASE-TYPE in XML.
 * Each attribute is stored in a private field and exposed only through a descriptor. The
 * descriptor is built lazily on first access and holds getter and setter delegates bound to that
 * field, plus its value checks. ReadFromXml runs after the base class has read its own children,
 * resets each attribute, then reads the children in one fixed sequence. WriteToXml emits them in
 * that same sequence after the base class output, so written elements can be read back in order.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System.Xml;
using System.Globalization;
using System;
using Telerik.OpenAccess;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes
{
  /// <summary>
  /// The BaseType class represents the BASE-TYPE meta-model element.
  /// </summary>
  [ContextIDAttribute(101, 700, 107)]
  [Persistent]
  public abstract class BaseType : ARElement, IBaseType
  {
    #region Fields

    /// <summary>
    /// Each value field is reached through its descriptor's getter and setter delegates; the
    /// descriptor field beside it stays null until the matching property is first read.
    /// </summary>
    private int? baseTypeSize;
    private IPrimitiveDescriptor<int?> baseTypeSizeDescriptor;
    private int? maxBaseTypeSize;
    private IPrimitiveDescriptor<int?> maxBaseTypeSizeDescriptor;
    private string baseTypeEncoding;
    private IPrimitiveDescriptor<string> baseTypeEncodingDescriptor;
    private int? memAlignment;
    private IPrimitiveDescriptor<int?> memAlignmentDescriptor;
    /// <summary>
    /// ReadFromXml resets this to UNDEFINED before parsing, and WriteToXml emits nothing for
    /// UNDEFINED or any value not matched in its switch.
    /// </summary>
    private ByteOrderEnum byteOrder;
    private IPrimitiveDescriptor<ByteOrderEnum> byteOrderDescriptor;
    private string nativeDeclaration;
    private IPrimitiveDescriptor<string> nativeDeclarationDescriptor;

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor for the ORM.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected BaseType()
    {
    }

    /// <summary>
    /// Creates a new element with a default name below the specified owner.
    /// </summary>
    /// <param name="owner">The owner of the new element.</param>
    public BaseType(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Default name of new elements.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        // Base name passed to ElementNameHelper.CreateNewDefaultName by the owner-only
        // constructor, which derives the actual element name from it and the owner.
        string name = "BaseType";
        return name;
      }
    }

    /// <summary>
    /// Creates a new element with the specified name below the specified owner.
    /// </summary>
    /// <param name="name">The name of the new element.</param>
    /// <param name="owner">The owner of the new element.</param>
    public BaseType(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">The element to copy.</param>
    /// <param name="newOwner">The owner of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected BaseType(BaseType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region IBaseType members

    #region Properties

    /// <summary>
    /// BaseTypeSize descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> BaseTypeSize
    {
      get
      {
        // The descriptor is created once and cached, so repeated reads return the same instance;
        // its lambdas receive the owner as a parameter and cast it back to BaseType to reach the
        // field.
        if (this.baseTypeSizeDescriptor == null)
        {
          // No check is added here, so the descriptor carries an empty check set for this int?
          // attribute.
          PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks();
          PrimitiveDescriptor<int?> descriptor = new PrimitiveDescriptor<int?>(
            "BaseTypeSize",
            this,
            owner => ((BaseType)owner).baseTypeSize,
            (owner, value) => ((BaseType)owner).baseTypeSize = value,
            checks,
            true,
            false);
          this.baseTypeSizeDescriptor = descriptor;
        }

        return this.baseTypeSizeDescriptor;
      }
    }

    /// <summary>
    /// MaxBaseTypeSize descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> MaxBaseTypeSize
    {
      get
      {
        if (this.maxBaseTypeSizeDescriptor == null)
        {
          PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks();
          PrimitiveDescriptor<int?> descriptor = new PrimitiveDescriptor<int?>(
            "MaxBaseTypeSize",
            this,
            owner => ((BaseType)owner).maxBaseTypeSize,
            (owner, value) => ((BaseType)owner).maxBaseTypeSize = value,
            checks,
            true,
            false);
          this.maxBaseTypeSizeDescriptor = descriptor;
        }

        return this.maxBaseTypeSizeDescriptor;
      }
    }

    /// <summary>
    /// BaseTypeEncoding descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> BaseTypeEncoding
    {
      get
      {
        if (this.baseTypeEncodingDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // The only check on this attribute: the value and the limit 256 are passed to
          // ElementCheckResultHelper.IsStringShorterThanSpecificLimit.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
            "BaseTypeEncoding",
            this,
            owner => ((BaseType)owner).baseTypeEncoding,
            (owner, value) => ((BaseType)owner).baseTypeEncoding = value,
            checks,
            true,
            true);
          this.baseTypeEncodingDescriptor = descriptor;
        }

        return this.baseTypeEncodingDescriptor;
      }
    }

    /// <summary>
    /// MemAlignment descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> MemAlignment
    {
      get
      {
        if (this.memAlignmentDescriptor == null)
        {
          PrimitiveDescriptor<int?>.Checks checks = new PrimitiveDescriptor<int?>.Checks();
          PrimitiveDescriptor<int?> descriptor = new PrimitiveDescriptor<int?>(
            "MemAlignment",
            this,
            owner => ((BaseType)owner).memAlignment,
            (owner, value) => ((BaseType)owner).memAlignment = value,
            checks,
            true,
            false);
          this.memAlignmentDescriptor = descriptor;
        }

        return this.memAlignmentDescriptor;
      }
    }

    /// <summary>
    /// ByteOrder descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<ByteOrderEnum> ByteOrder
    {
      get
      {
        if (this.byteOrderDescriptor == null)
        {
          PrimitiveDescriptor<ByteOrderEnum>.Checks checks = new PrimitiveDescriptor<ByteOrderEnum>.Checks();
          PrimitiveDescriptor<ByteOrderEnum> descriptor = new PrimitiveDescriptor<ByteOrderEnum>(
            "ByteOrder",
            this,
            owner => ((BaseType)owner).byteOrder,
            (owner, value) => ((BaseType)owner).byteOrder = value,
            checks,
            true,
            false);
          this.byteOrderDescriptor = descriptor;
        }

        return this.byteOrderDescriptor;
      }
    }

    /// <summary>
    /// NativeDeclaration descriptor
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<string> NativeDeclaration
    {
      get
      {
        if (this.nativeDeclarationDescriptor == null)
        {
          PrimitiveDescriptor<string>.Checks checks = new PrimitiveDescriptor<string>.Checks();
          // Same single length check with limit 256 as BaseTypeEncoding.
          checks.AddCheckSet((owner, value) => ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 256));
          PrimitiveDescriptor<string> descriptor = new PrimitiveDescriptor<string>(
            "NativeDeclaration",
            this,
            owner => ((BaseType)owner).nativeDeclaration,
            (owner, value) => ((BaseType)owner).nativeDeclaration = value,
            checks,
            true,
            false);
          this.nativeDeclarationDescriptor = descriptor;
        }

        return this.nativeDeclarationDescriptor;
      }
    }

    #endregion

    #endregion

    #region IEntity members

    /// <summary>
		/// This method reads the child elements of the <code>BASE-TYPE</code>
		/// element from the current position of the specified
		/// <see cref="XmlReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> instance, which
		/// references to an XML string of AUTOSAR 4.x.</param>
    /// <param name="header">AUTOSAR file header.</param>
		public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
			// ReadFromXml for base class
			base.ReadFromXml(reader, header);

			#region BaseTypeSize
			// Resetting before the element test means an absent or empty element leaves null, not
			// a value left over from an earlier read of the same object.
			this.BaseTypeSize.Set(null);
			// IsStartElement only tests the node at the reader's current position, so the children
			// are read only if they arrive in the order this method tests them; an element out of
			// that order is not consumed here.
			if (reader.IsStartElement("BASE-TYPE-SIZE", reader.NamespaceURI))
			{
				// An empty element such as <BASE-TYPE-SIZE/> without attributes is skipped and the
				// value stays null; an empty element that carries attributes is still passed to
				// ReadCustomInt.
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.BaseTypeSize.Set(reader.ReadCustomInt());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion

			#region MaxBaseTypeSize
			this.MaxBaseTypeSize.Set(null);
			if (reader.IsStartElement("MAX-BASE-TYPE-SIZE", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.MaxBaseTypeSize.Set(reader.ReadCustomInt());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion

			#region BaseTypeEncoding
			// Unlike the integer attributes, the text is stored as read, without conversion.
			this.BaseTypeEncoding.Set(null);
			if (reader.IsStartElement("BASE-TYPE-ENCODING", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.BaseTypeEncoding.Set(reader.ReadElementContentAsString());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion

			#region MemAlignment
			this.MemAlignment.Set(null);
			if (reader.IsStartElement("MEM-ALIGNMENT", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.MemAlignment.Set(reader.ReadCustomInt());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion

			#region ByteOrder
			// UNDEFINED is the reset value; the three known strings below assign the backing field
			// directly, while any other text is routed back through the descriptor's Set.
			this.ByteOrder.Set(ByteOrderEnum.UNDEFINED);
			if (reader.IsStartElement("BYTE-ORDER", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					// Matching is exact and case-sensitive: "OPAQUE" yields Opaque, while "opaque"
					// or an empty string falls to the default and leaves UNDEFINED.
					switch (reader.ReadElementContentAsString())
					{
						case "MOST-SIGNIFICANT-BYTE-FIRST":
							this.byteOrder = ByteOrderEnum.MostSignificantByteFirst;
							break;

						case "MOST-SIGNIFICANT-BYTE-LAST":
							this.byteOrder = ByteOrderEnum.MostSignificantByteLast;
							break;

						case "OPAQUE":
							this.byteOrder = ByteOrderEnum.Opaque;
							break;

						default:
							this.ByteOrder.Set(ByteOrderEnum.UNDEFINED);
							break;
					}
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion

			#region NativeDeclaration
			this.NativeDeclaration.Set(null);
			if (reader.IsStartElement("NATIVE-DECLARATION", reader.NamespaceURI))
			{
				if (!reader.IsEmptyElement || reader.HasAttributes)
				{
					this.NativeDeclaration.Set(reader.ReadElementContentAsString());
				}
				else
				{
					reader.SkipOutToNext();
				}
			}

			#endregion
		}

    /// <summary>
    /// This method serializes the child elements of the <code>BASE-TYPE</code>
    /// element to the current position of the specified <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="writer">The <see cref="XmlWriter"/> instance, which
    /// references to an XML string of AUTOSAR 4.x.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // WriteToXml for base class
      base.WriteToXml(writer);

      #region BaseTypeSize
      // At most one of the two size elements is written. With Category "VARIABLE_LENGTH", the else
      // branch below writes MAX-BASE-TYPE-SIZE; any other category writes BASE-TYPE-SIZE. For
      // example, a category other than VARIABLE_LENGTH with baseTypeSize 32 and maxBaseTypeSize 64
      // writes only <BASE-TYPE-SIZE>32</BASE-TYPE-SIZE>.
      if (this.Category.Value != "VARIABLE_LENGTH")
      {
        if (this.baseTypeSize.HasValue)
        {
          // InvariantInfo formats the integer independent of the current thread culture, in the
          // same form for every machine.
          writer.WriteElementString(
          "BASE-TYPE-SIZE",
            (this.baseTypeSize.Value).ToString(NumberFormatInfo.InvariantInfo));
        }
      }

      #endregion

			#region MaxBaseTypeSize
			else
			{
				// This else pairs with the category test above despite the region markers between
				// them; a null maxBaseTypeSize writes no element at all.
				if (this.maxBaseTypeSize.HasValue)
				{
					writer.WriteElementString(
					"MAX-BASE-TYPE-SIZE",
						(this.maxBaseTypeSize.Value).ToString(NumberFormatInfo.InvariantInfo));
				}
			}

			#endregion

			#region BaseTypeEncoding
			// Null and empty strings are both omitted, so an encoding read as an empty string is
			// not written back.
			if (!string.IsNullOrEmpty(this.baseTypeEncoding))
			{
				writer.WriteElementString(
					"BASE-TYPE-ENCODING",
					this.baseTypeEncoding);
			}

			#endregion

            // A null alignment writes nothing, matching the null left by ReadFromXml when
            // MEM-ALIGNMENT is missing or empty.
            if (this.memAlignment.HasValue)
			{
				#region MemAlignment
				writer.WriteElementString(
					"MEM-ALIGNMENT",
					(this.memAlignment.Value).ToString(NumberFormatInfo.InvariantInfo));

				#endregion
			}

			#region ByteOrder
			// UNDEFINED has no case and produces no BYTE-ORDER element; the three cases write
			// exactly the strings ReadFromXml recognizes, so these values round-trip.
			switch (this.byteOrder)
			{
				case ByteOrderEnum.MostSignificantByteFirst:
					writer.WriteElementString(
						"BYTE-ORDER",
						"MOST-SIGNIFICANT-BYTE-FIRST");
					break;

				case ByteOrderEnum.MostSignificantByteLast:
					writer.WriteElementString(
						"BYTE-ORDER",
						"MOST-SIGNIFICANT-BYTE-LAST");
					break;

				case ByteOrderEnum.Opaque:
					writer.WriteElementString(
						"BYTE-ORDER",
						"OPAQUE");
					break;
			}

			#endregion

			#region NativeDeclaration
			// Written last, mirroring its position in ReadFromXml; null or empty declarations
			// produce no element.
			if (!string.IsNullOrEmpty(this.nativeDeclaration))
			{
				writer.WriteElementString(
					"NATIVE-DECLARATION",
					this.nativeDeclaration);
			}
			#endregion
		}
    #endregion
  }
}
