using System;
using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
  using Telerik.OpenAccess;

  #region Entity class

  /// <summary>
  /// The three numbers in ContextID are left as given and should not be changed without the
  /// matching persistence mapping.
  /// </summary>
  [PersistentAttribute]
  [ContextID(101, 700, 196)]
  public abstract class SwConnector : Identifiable, ISwConnector
  {
    #region OpenAccess field declarations

    private global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference mappingRef;
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<SwConnectorSubtypes.IMappingRef> mappingRefDescriptor;
    private global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint variationPoint;
    private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.IVariationPoint> variationPointDescriptor;

    #endregion
    #region Abstract method member declarations

    /// <summary>
    /// Checks whether the connection is valid or not. In the case of port prototypes, this method checks
    /// whether the port prototype declarations are identical.
    /// </summary>
    public abstract ElementCheckResult CheckConnection();

    #endregion
    /// <summary>
    /// This constructor is kept for the ORM when it loads persisted instances and is not meant for
    /// application code.
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    protected SwConnector()
    {
    }
  
    /// <summary>
    /// Creates a new <see cref="SwConnector">SwConnector</see> instance.
    /// </summary>
    /// <param name="owner">
    /// The owner of the new <see cref="SwConnector">SwConnector</see> instance; owners manage the lifetime 
    /// of the objects they are assigned to. When the owner is released from the memory, the owned objects are 
    /// also released.
    /// </param>
    public SwConnector(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Gets the default name prefix.
    /// </summary>
    private static string DefaultName
    {
      // This prefix is used when a new connector is created without an explicit name, to build a
      // default name within its owner.
      get { return "SwConnector"; }
    }
  
    /// <summary>
    /// Creates a new <see cref="SwConnector">SwConnector</see> instance.
    /// </summary>
    /// <param name="name">The name for the new <see cref="SwConnector">SwConnector</see> instance.</param>
    /// <param name="owner">
    /// The owner of the new <see cref="SwConnector">SwConnector</see> instance; owners manage the lifetime 
    /// of the objects they are assigned to. When the owner is released from the memory, the owned objects are 
    /// also released.
    /// </param>
    public SwConnector(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>
    /// The constructor is used for creating a persistent object from an existing source instance. This is that constructor
    /// the <see cref="M:Clone">Clone</see> method will call, so it must be implemented in all
    /// derived classes. You should not call this constructor directly, just use the <see cref="M:Clone">Clone</see> method
    /// on an instance of class represented by a class mapping.
    /// </summary>
    /// <param name="source">The instance to copy from.</param>
    /// <param name="newOwner">The owner of the <paramref name="source"/>, if any.</param>
    /// <param name="copyProtocol">The copy protocol (or strategy) to determine which details of the source instance should be copied.</param>
    protected SwConnector(SwConnector source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #region Getter methods for element list properties

    /// <summary>
    /// Gets the <see cref="T:MappingRef">MappingRef</see> property.
    /// A property that defines a target for a mapping requirement.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<SwConnectorSubtypes.IMappingRef> MappingRef
    {
      get
      {
        // The descriptor is built on first access and then reused; it reads and writes the
        // mappingRef field through the owner passed in.
        if (mappingRefDescriptor == null)
        {
          ORPropertyDescriptor<SwConnectorSubtypes.IMappingRef>.Checks checks = new ORPropertyDescriptor<SwConnectorSubtypes.IMappingRef>.Checks();
          mappingRefDescriptor = new ORPropertyDescriptor<SwConnectorSubtypes.IMappingRef>("MappingRef", this, owner => ((SwConnector)owner).mappingRef, (owner, value) => ((SwConnector)owner).mappingRef = value, checks, true, false);
        }
        return mappingRefDescriptor;
      }
    }

    /// <summary>
    /// Gets the <see cref="T:VariationPoint">VariationPoint</see> property.
    /// Points out, what way the preceding assembly is variable. It is modelled by the variation variation point elements sub elements and their attributes. 
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        // The descriptor is built on first access; its factory creates a VariationPoint owned by
        // this connector when SetNew is called.
        if (variationPointDescriptor == null)
        {
          CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
          variationPointDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => ((SwConnector)owner).variationPoint, (owner, value) => ((SwConnector)owner).variationPoint = value, owner => new VariationPoint((SwConnector)owner), checks, true, false);
        }
        return variationPointDescriptor;
      }
    }

    #endregion
    #region ReadFromXml and WriteToXml methods

    /// <summary>
    /// Reads the entity content from an xml file
    /// </summary>
    /// <param name="reader">A reader that is positioned at elements where properties should be read</param>
    /// <param name="header">An object that contains the header information of this identifiable</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      // The reference is cleared before reading, so a file without MAPPING-REF leaves no stale
      // target from an earlier state of this object.
      this.MappingRef.Clear();
      // Only the XML child that comes right after the base content is checked, so MAPPING-REF has
      // to come before VARIATION-POINT here, just as WriteToXml emits them.
      if (reader.IsStartElement("MAPPING-REF", reader.NamespaceURI))
      {
        string sourceUri;
        string refBase;
        this.MappingRef.Set(reader.ReadObjectReferenceContent(out sourceUri, out refBase), sourceUri, refBase);
      }
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        // An existing variation point is kept and re-read instead of replaced, so the object keeps
        // its identity when the connector is read again.
        ARObject elementValue = (ARObject)this.VariationPoint.Value;
        if (elementValue == null)
        {
          elementValue = (ARObject)this.VariationPoint.SetNew();
        }
        elementValue.ReadFromXml(reader);
        // The reader is moved past the VARIATION-POINT element after its content has been read, so
        // the next property read starts at the following sibling.
        reader.SkipOutToNext();
      }
      else if (this.VariationPoint.Value != null)
      {
        // If the file has no VARIATION-POINT, any variation point already held is removed, so the
        // object matches the file after reading.
        this.VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writes the entity content to an xml file
    /// </summary>
    /// <param name="writer">A writer that is positioned at elements where elements should be written</param>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      // The backing field is read directly here, so writing does not create the mapping reference
      // descriptor.
      if (((SwConnector)this).mappingRef != null)
      {
        // A reference with a null or empty export path is left out of the output, so a reading
        // pass of the same file sees no MAPPING-REF at all.
        if (!String.IsNullOrEmpty(((SwConnector)this).mappingRef.ReferenceState.ExportInformation.Path))
        {
          writer.WriteObjectReference(((SwConnector)this).mappingRef, "MAPPING-REF");
        }
      }
      // The VARIATION-POINT wrapper is written only when a variation point exists; writing an
      // empty element would make ReadFromXml create one.
      if (((SwConnector)this).variationPoint != null)
      {
        writer.WriteStartElement("VARIATION-POINT");
        ((ARObject)((SwConnector)this).variationPoint).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }

    #endregion
  }

  #endregion
}
