/*
 * Models a value specification that points to a constant specification instead of holding a value.
 * The link lives in a private ObjectReference field. That field is reached only through a property
 * descriptor built on first use, whose delegates read and write it. Readable text comes from the
 * linked constant's own value. XML reading replaces the link from an optional CONSTANT-REF
 * element, and writing emits that element only when the reference has a non-empty export path.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants
{
  using System;
  using Telerik.OpenAccess;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

  [Persistent, ContextID(101, 700, 148)]
  public class ConstantReference : ValueSpecification, IConstantReference
  {
    private ObjectReference constantRef;

    private void Initialize(BaseElement owner)
    {
      ShortLabel.Set("ReferenceToConstant");
    }

    public override string ReadableString()
    {
      // Both checks are needed because the constant may be unresolved, or resolved but without a
      // value specification; either case returns null.
      if (ConstantRef.Value != null && ConstantRef.Value.ValueSpec.Value != null)
      {
        return ConstantRef.Value.ValueSpec.Value.ReadableString();
      }
      // Without a linked constant or its value there is no text, not an empty string.
      return null;
    }

    public override string ReadableConstantString()
    {
      if (ConstantRef.Value != null)
      {
        // Shows the link as an arrow plus the constant's short name, so a constant named MaxSpeed
        // gives "->MaxSpeed"; unlike ReadableString, it needs no value.
        return "->" + ConstantRef.Value.ShortName.Value;
      }
      return null;
    }

    #region Constructors

    /// <summary>
    /// For ORM only!
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ConstantReference() { /* For ORM only */ }

    public ConstantReference(BaseElement owner) :
      base(owner)
    {
      Initialize(owner);
    }
    protected ConstantReference(ConstantReference source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
      base(source, newOwner, copyProtocol)
    { }
    #endregion Constructors

    private ORPropertyDescriptor<IConstantSpecification> constantRefDescriptor;
    [UncheckedGetter]
    public IORPropertyDescriptor<IConstantSpecification> ConstantRef
    {
      get
      {
        // Built once and then reused, so later calls get the same descriptor bound to this
        // instance.
        if (constantRefDescriptor == null)
        {
          constantRefDescriptor = new ORPropertyDescriptor<IConstantSpecification>("ConstantRef", this,
            ((BaseElement owner) => ((ConstantReference)owner).constantRef),
            ((BaseElement owner, ObjectReference value) => ((ConstantReference)owner).constantRef = value),
            new ORPropertyDescriptor<IConstantSpecification>.Checks(), true, true);
        }
        return constantRefDescriptor;
      }
    }

    #region BaseElement overrides

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new ConstantReference(this, newOwner, copyProtocol);
    }

    #endregion BaseElement overrides

    #region Xml Methods
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // Cleared first so that input without CONSTANT-REF leaves no link, rather than keeping an
      // earlier one.
      ConstantRef.Clear();
      if (reader.IsStartElement("CONSTANT-REF", reader.NamespaceURI))
      {
        // CONSTANT-REF
        string contextDocumentPath, contextDocumentRelativePath;
        // The helper also reports the context document paths, which are stored together with the
        // reference.
        ConstantRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader,
          out contextDocumentPath, out contextDocumentRelativePath), contextDocumentPath, contextDocumentRelativePath);
      }
    }

    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      base.WriteToXml(writer);
      // Does ConstantRef exist at all?
      if (constantRef != null)
      {
        // Is the pathname exportable?
        if(!String.IsNullOrEmpty(constantRef.ReferenceState.ExportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, constantRef, "CONSTANT-REF");
        }
      }
    }
    #endregion
  }
}
