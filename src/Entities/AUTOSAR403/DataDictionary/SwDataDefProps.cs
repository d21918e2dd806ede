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
  /// Represents a SW-DATA-DEF-PROPS.<br />
  /// This element is associated with the implementation of the data element.
  /// </summary>
  [ContextID(101, 700, 102)]
  [Persistent]
  public class SwDataDefProps : ARObject, ISwDataDefProps
  {
    #region Composite relations
    #region Descriptors

    /// <summary>
    /// Gets the SwDataDefPropsVariants property descriptor.
    /// Container with information about the data object. This container may <br />
    /// either be SW-DATA-DEF-PROPS-VARIANTS or SW-POINTER-TARGET-PROPS and must <br />
    /// not be <br />
    /// mixed. The latter carries information about the target of a pointer while <br />
    /// for <br />
    /// the former information about the data object itself is provided.
    /// </summary>
    public ICreateableListDescriptor<ISwDataDefPropsConditional> SwDataDefPropsVariants
    {
      get
      {
        if (swDataDefPropsVariantsDescriptor == null)
        {
          CreateableListDescriptor<ISwDataDefPropsConditional, SwDataDefPropsConditional>.Checks checks = new CreateableListDescriptor<ISwDataDefPropsConditional, SwDataDefPropsConditional>.Checks();
          // The arguments 1 and 255 look like a count range that requires at least one variant,
          // unlike the axis set, which allows 0. The read path can still leave the list empty when
          // the wrapper is missing or self-closing.
          swDataDefPropsVariantsDescriptor = new CreateableListDescriptor<ISwDataDefPropsConditional, SwDataDefPropsConditional>(
            "SwDataDefPropsVariants",
            this,
            owner => ((SwDataDefProps)owner).swDataDefPropsVariants,
            owner => new SwDataDefPropsConditional((SwDataDefProps)owner),
            checks,
            true,
            null,
            1,
            255);
        }
        return swDataDefPropsVariantsDescriptor;
      }
    }
    private ICreateableListDescriptor<ISwDataDefPropsConditional> swDataDefPropsVariantsDescriptor;
    private IList<SwDataDefPropsConditional> swDataDefPropsVariants = new List<SwDataDefPropsConditional>();

    #endregion // Descriptors
    #endregion // Composite relations

    #region Utility

    /// <summary>
    /// Gets existing default SwDataDefPropsConditional or null.
    /// </summary>
    /// <remarks>This helper method makes sense if an SwDataDefProps only has max. one SwDataDefPropsConditional.</remarks>
    /// <returns>The ISwDataDefPropsConditional or null.</returns>
    public ISwDataDefPropsConditional GetConditional()
    {
      // Returns null when there are no variants and never creates one, so callers must handle
      // null.
      return this.SwDataDefPropsVariants.FirstOrDefault();
    }

    /// <summary>
    /// Gets existing default SwDataDefPropsConditional or creates a new one.
    /// </summary>
    /// <remarks>This helper method makes sense if an SwDataDefProps only has max. one SwDataDefPropsConditional.</remarks>
    /// <returns>Existing default ISwDataDefPropsConditional or creates a new one.</returns>
    public ISwDataDefPropsConditional GetOrCreateDefault()
    {
      ISwDataDefPropsConditional conditional = this.SwDataDefPropsVariants.FirstOrDefault();
      if (conditional == null)
      {
        // Only adds a variant when none exists, so repeated calls return the same first entry
        // instead of growing the list.
        conditional = this.SwDataDefPropsVariants.AddNew();
      }
      return conditional;
    }
    #endregion

    #region Constructors / Destructors

    /// <summary>
    /// The constructor for default new instances that are used by OR-mapping.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected SwDataDefProps(): base()
    {
      
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwDataDefProps"/> class.
    /// </summary>
    /// <param name="owner">The owner.</param>
    public SwDataDefProps(BaseElement owner): base (owner)
    {
      
    }

    /// <summary>
    /// Standard copy constructor.
    /// </summary>
    protected SwDataDefProps (SwDataDefProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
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
      return new SwDataDefProps(this, newOwner, copyProtocol);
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
      this.SwDataDefPropsVariants.Clear();
      // reads data into member children in structure SwDataDefPropsVariants
      if (reader.IsStartElement ("SW-DATA-DEF-PROPS-VARIANTS", reader.NamespaceURI))
      {
        // A self-closing SW-DATA-DEF-PROPS-VARIANTS with no attributes has no children and no end
        // tag. Reading into it would step past the parent's content, so the method skips the
        // element and returns with the list empty.
        if (reader.IsEmptyElement && (reader.HasAttributes == false))
        {
          XmlReaderHelper.SkipOutToNext(reader);
          return;
        }
        // Steps inside the wrapper to its first child. MoveToContent skips whitespace and comments
        // so the loop starts on an element node.
        reader.Read();
        reader.MoveToContent();

        // Every child up to the wrapper's end tag is read as a conditional, whatever its element
        // name. The loop relies on SkipOutToNext leaving the reader on the next sibling or on the
        // end tag.
        while (reader.NodeType != XmlNodeType.EndElement)
        {
          ARObject newChild = (ARObject) this.SwDataDefPropsVariants.AddNew();
          newChild.ReadFromXml (reader);
          XmlReaderHelper.SkipOutToNext(reader);
        }

        // Consumes the wrapper's end tag so the caller's reader is positioned after
        // SW-DATA-DEF-PROPS-VARIANTS.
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

      // writes member children in structure SwDataDefPropsVariants
      if (this.SwDataDefPropsVariants.Count > 0)
      {
        // The wrapper is written only when at least one variant exists. An empty list therefore
        // writes nothing, and reading that back also gives an empty list.
        writer.WriteStartElement("SW-DATA-DEF-PROPS-VARIANTS");
        foreach (SwDataDefPropsConditional child in this.SwDataDefPropsVariants)
        {
          // Every variant is written as SW-DATA-DEF-PROPS-CONDITIONAL. The reader accepts any
          // child element name inside the wrapper.
          writer.WriteStartElement("SW-DATA-DEF-PROPS-CONDITIONAL");
          child.WriteToXml(writer);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
    #endregion
  }
}
