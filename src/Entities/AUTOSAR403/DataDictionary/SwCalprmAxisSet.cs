namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Xml;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;

  /// <summary>
  /// Represents a SW-CALPRM-AXIS-SET.<br />
  /// Container that collects for data definition properties for one calibration parameter.
  /// </summary>
  [ContextID(101, 700, 109)]
  [Persistent]
  public class SwCalprmAxisSet : ARObject, ISwCalprmAxisSet
  {
    #region Composite relations
    #region Descriptors

    /// <summary>
    /// Gets the SwCalprmAxis property descriptor.
    /// </summary>
    public ICreateableListDescriptor<ISwCalprmAxis> SwCalprmAxis
    {
      get
      {
        // The descriptor is built lazily on first access and then cached. The backing list is
        // created with the object, so it already exists when the descriptor binds to it.
        if (swCalprmAxisDescriptor == null)
        {
          CreateableListDescriptor<ISwCalprmAxis, SwCalprmAxis>.Checks checks = new CreateableListDescriptor<ISwCalprmAxis, SwCalprmAxis>.Checks();
          // The constructor arguments 0 and 255 look like the allowed count range, so an axis set
          // may hold no axes. The factory lambda makes each new axis with this set as its owner.
          swCalprmAxisDescriptor = new CreateableListDescriptor<ISwCalprmAxis, SwCalprmAxis>(
            "SwCalprmAxis",
            this,
            owner => ((SwCalprmAxisSet)owner).swCalprmAxis,
            owner => new SwCalprmAxis((SwCalprmAxisSet)owner),
            checks,
            true,
            null,
            0,
            255);
        }
        return swCalprmAxisDescriptor;
      }
    }
    private ICreateableListDescriptor<ISwCalprmAxis> swCalprmAxisDescriptor;
    /// <summary>
    /// This field is the real storage. The descriptor reaches it through the owner lambda, not by
    /// holding its own copy.
    /// </summary>
    private IList<SwCalprmAxis> swCalprmAxis = new List<SwCalprmAxis>();

    #endregion // Descriptors
    #endregion // Composite relations

    #region Constructors / Destructors

    /// <summary>
    /// The constructor for default new instances that are used by OR-mapping.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SwCalprmAxisSet(): base()
    {
      
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwCalprmAxisSet"/> class.
    /// </summary>
    /// <param name="owner">The owner.</param>
    public SwCalprmAxisSet(BaseElement owner): base (owner)
    {
      
    }

    /// <summary>
    /// Standard copy constructor.
    /// </summary>
    protected SwCalprmAxisSet (SwCalprmAxisSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }
    #endregion

    #region ICloneableEntity Member

    /// <summary>
    /// Creates element for copy.
    /// </summary>
    /// <param name="newOwner">The new owner.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    /// <returns>A copy of the entity.</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor only passes to the base, so any copying of the axis list happens
      // through the base class and the copy protocol.
      return new SwCalprmAxisSet(this, newOwner, copyProtocol);
    }

    #endregion

    #region Xml read/write

    /// <summary>
    /// Reads the entity from xml. The passed node is the entity's root node itself.
    /// </summary>
    /// <param name="reader">The xml reader that provides the xml nodes to read.</param>
    /// <param name="header">The identification header.</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // executes a base class read operation, reads the id information
      base.ReadFromXml(reader, header);

      // clears the member collections to prepare for (maybe more than one) read phase
      this.SwCalprmAxis.Clear();
      // reads data into member children in structure SwCalprmAxis
      while (reader.IsStartElement ("SW-CALPRM-AXIS", reader.NamespaceURI))
      {
        // AddNew appends the child before it is read, so the list order matches the order of
        // SW-CALPRM-AXIS elements in the file. If a child read throws, the partly filled child
        // stays in the list.
        ARObject newChild = (ARObject) this.SwCalprmAxis.AddNew();
        newChild.ReadFromXml (reader);
        // Moves the reader past whatever the child left unread so the loop condition sees the next
        // sibling. Without this, a child that stops early would make the loop misread or repeat.
        XmlReaderHelper.SkipOutToNext(reader);
      }
    }

    /// <summary>
    /// Writes the entity to xml. The method does not write the entity's root node in order to provide the possibility for the caller to do this in a context dependend way.
    /// </summary>
    /// <param name="writer">The xml writer to write one xml node.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // executes base class write operation
      base.WriteToXml(writer);

      // writes member children in structure SwCalprmAxis
      if (this.SwCalprmAxis.Count > 0)
      {
        foreach (SwCalprmAxis child in this.SwCalprmAxis)
        {
          // Each axis gets its own SW-CALPRM-AXIS wrapper element, because the child's WriteToXml
          // does not write its own root node.
          writer.WriteStartElement("SW-CALPRM-AXIS");
          child.WriteToXml(writer);
          writer.WriteEndElement();
        }
      }
    }
    #endregion
  }
}
