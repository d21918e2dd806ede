/*
 * Holds the receiver-side communication settings of a non-queued port as a persistent object: an
 * alive timeout, two nullable flags, an optional filter, a timeout handling type and an initial
 * value that can be one of seven value specification kinds. Each setting lives in a private field
 * reached through a descriptor that is built lazily, and whose getter and setter delegates go
 * through static accessors that consult the Telerik OpenAccess state manager before touching the
 * field. ReadFromXml and WriteToXml map the fields to XML elements in one fixed order, and the two
 * methods must keep that order in step. The static constructor registers the six persistent fields
 * with the OpenAccess registry and numbers them after the fields managed by ReceiverComSpec.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication
{
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
  using Telerik.OpenAccess;
  using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Xml;

  /// <summary>
  /// Persistent marks the class for OpenAccess. The ORM builds instances through
  /// OpenAccessEnhancedCreateInstance, which calls the protected parameterless constructor, while
  /// normal creation uses the owner constructor and copying uses the copy constructor.
  /// </summary>
  [Persistent()]
  [ContextID(101, 700, 159)]
  public class NonqueuedReceiverComSpec : ReceiverComSpec, INonqueuedReceiverComSpec
  {

    #region Fields

    /// <summary>
    /// this is the wrapped ALIVE-TIMEOUT property
    /// </summary>
    private ORDouble aliveTimeout;

    /// <summary>
    /// descriptor of the ALIVE-TIMEOUT property
    /// </summary>
    private IPrimitiveDescriptor<Nullable<double>> aliveTimeoutDescriptor;

    /// <summary>
    /// this is the wrapped ENABLE-UPDATE property
    /// </summary>
    private Nullable<bool> enableUpdate;

    /// <summary>
    /// descriptor of the ENABLE-UPDATE property
    /// </summary>
    private IPrimitiveDescriptor<Nullable<bool>> enableUpdateDescriptor;

    /// <summary>
    /// this is the wrapped FILTER property
    /// </summary>
    private DataFilter filter;

    /// <summary>
    /// descriptor of the FILTER property
    /// </summary>
    private ICreateablePropertyDescriptor<IDataFilter> filterDescriptor;

    /// <summary>
    /// this is the wrapped HANDLE-NEVER-RECEIVED property
    /// </summary>
    private Nullable<bool> handleNeverReceived;

    /// <summary>
    /// descriptor of the HANDLE-NEVER-RECEIVED property
    /// </summary>
    private IPrimitiveDescriptor<Nullable<bool>> handleNeverReceivedDescriptor;

    /// <summary>
    /// this is the wrapped HANDLE-TIMEOUT-TYPE property
    /// </summary>
    private HandleTimeoutEnum handleTimeoutType;

    /// <summary>
    /// descriptor of the HANDLE-TIMEOUT-TYPE property
    /// </summary>
    private IPrimitiveDescriptor<HandleTimeoutEnum> handleTimeoutTypeDescriptor;

    /// <summary>
    /// this is the wrapped INIT-VALUE property
    /// </summary>
    private ValueSpecification initValue;

    /// <summary>
    /// descriptor of the INIT-VALUE property
    /// </summary>
    private InitValueDescriptor initValueDescriptor;
    #endregion

    #region Autosar Methods

    #region SoftwareSystemHelperAPI

    /// <summary>
    /// Passes the InitValue descriptor to the helper, not the stored ValueSpecification. Reading
    /// InitValue builds that descriptor first if it does not exist yet. A new helper is made on
    /// every call and none is kept on this object.
    /// </summary>
    public IConstantValueHelper GetInitValueProxy()
    {
      return new ConstantValueHelper(this.InitValue);
    }

    #endregion

    #endregion

    #region Custom Accessors/Mutators

    /// <summary>
    /// Constructor for ORM purpose
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected NonqueuedReceiverComSpec()
    {

    }

    /// <summary>
    /// Element wizard constructor
    /// </summary>
    /// <param name="owner">Sets the owner. The owner cannot be null.</param>
    public NonqueuedReceiverComSpec(BaseElement owner)
      : base(owner)
    {

    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="source">Source object to copy</param>
    /// <param name="newOwner">Owner of the new object</param>
    /// <param name="copyProtocol">CopyProtocol to handle the copying</param>
    protected NonqueuedReceiverComSpec(NonqueuedReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {

    }

    #endregion

    #region Autosar Members

    #region Descriptors

    #region AliveTimeout

    /// <summary>
    /// Exposes the stored ORDouble to callers as a nullable double. The getter delegate casts the
    /// stored value to double? and the setter delegate casts the incoming double? back to ORDouble.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Nullable<double>> AliveTimeout
    {
      get
      {
        // The descriptor is created on first access and then reused. It captures this object as
        // its owner, and the delegates get that owner back and cast it to
        // NonqueuedReceiverComSpec.
        if (this.aliveTimeoutDescriptor == null)
        {
          // A fresh Checks object with nothing added, so no custom checks apply to this property.
          PrimitiveDescriptor<Nullable<double>>.Checks checks = new PrimitiveDescriptor<Nullable<double>>.Checks();
          // Reads go through OpenAccessEnhancedGetaliveTimeout, which may fetch the value from the
          // state manager. Writes go through OpenAccessEnhancedSetaliveTimeout, which attaches the
          // stored value to this owner's state manager and flags. Assigning the field directly
          // would skip both steps.
          PrimitiveDescriptor<Nullable<double>> props = new PrimitiveDescriptor<Nullable<double>>("AliveTimeout", this, owner => (Nullable<double>)OpenAccessEnhancedGetaliveTimeout((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetaliveTimeout((NonqueuedReceiverComSpec)owner, (ORDouble)value), checks, true, true);
          this.aliveTimeoutDescriptor = props;
        }
        return this.aliveTimeoutDescriptor;
      }
    }

    #endregion

    #region EnableUpdate

    /// <summary>
    /// A nullable bool, passed to and from the field unchanged. Null means the ENABLE-UPDATE
    /// element is absent, and WriteToXml then omits it.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Nullable<bool>> EnableUpdate
    {
      get
      {
        // Built once on first access, in the same way as the other descriptors in this class.
        if (this.enableUpdateDescriptor == null)
        {
          PrimitiveDescriptor<Nullable<bool>>.Checks checks = new PrimitiveDescriptor<Nullable<bool>>.Checks();
          // Both delegates route through the static accessors for field 1, so state-manager
          // loading and change tracking apply to every read and write made through the descriptor.
          PrimitiveDescriptor<Nullable<bool>> props = new PrimitiveDescriptor<Nullable<bool>>("EnableUpdate", this, owner => OpenAccessEnhancedGetenableUpdate((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetenableUpdate((NonqueuedReceiverComSpec)owner, value), checks, true, true);
          this.enableUpdateDescriptor = props;
        }
        return this.enableUpdateDescriptor;
      }
    }

    #endregion

    #region Filter

    /// <summary>
    /// Unlike the primitive properties, this descriptor can create its value, which ReadFromXml
    /// relies on through Filter.SetNew.
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IDataFilter> Filter
    {
      get
      {
        // Built once on first access, then reused for every later access.
        if (this.filterDescriptor == null)
        {
          CreateablePropertyDescriptor<IDataFilter, DataFilter>.Checks checks = new CreateablePropertyDescriptor<IDataFilter, DataFilter>.Checks();
          // The third delegate is the factory used by SetNew: it builds a new DataFilter owned by
          // this object. The last boolean here is false, while all the other descriptors in this
          // class pass true in that position.
          CreateablePropertyDescriptor<IDataFilter, DataFilter> props = new CreateablePropertyDescriptor<IDataFilter, DataFilter>("Filter", this, owner => OpenAccessEnhancedGetfilter((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetfilter((NonqueuedReceiverComSpec)owner, value), owner => new DataFilter((BaseElement)(NonqueuedReceiverComSpec)owner), checks, true, false);
          this.filterDescriptor = props;
        }
        return this.filterDescriptor;
      }
    }

    #endregion

    #region HandleNeverReceived

    /// <summary>
    /// A nullable bool like EnableUpdate. Null leaves HANDLE-NEVER-RECEIVED out of the XML.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<Nullable<bool>> HandleNeverReceived
    {
      get
      {
        // Built once on first access, then reused.
        if (this.handleNeverReceivedDescriptor == null)
        {
          PrimitiveDescriptor<Nullable<bool>>.Checks checks = new PrimitiveDescriptor<Nullable<bool>>.Checks();
          // The delegates go through the static accessors for field 3.
          PrimitiveDescriptor<Nullable<bool>> props = new PrimitiveDescriptor<Nullable<bool>>("HandleNeverReceived", this, owner => OpenAccessEnhancedGethandleNeverReceived((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSethandleNeverReceived((NonqueuedReceiverComSpec)owner, value), checks, true, true);
          this.handleNeverReceivedDescriptor = props;
        }
        return this.handleNeverReceivedDescriptor;
      }
    }

    #endregion

    #region HandleTimeoutType

    /// <summary>
    /// The enum is passed through without conversion. The static accessors exchange it with the
    /// state manager as an int.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<HandleTimeoutEnum> HandleTimeoutType
    {
      get
      {
        // Built once on first access, then reused.
        if (this.handleTimeoutTypeDescriptor == null)
        {
          PrimitiveDescriptor<HandleTimeoutEnum>.Checks checks = new PrimitiveDescriptor<HandleTimeoutEnum>.Checks();
          // The delegates go through the static accessors for field 4. ReadFromXml also calls the
          // static setter directly for the two known text values.
          PrimitiveDescriptor<HandleTimeoutEnum> props = new PrimitiveDescriptor<HandleTimeoutEnum>("HandleTimeoutType", this, owner => OpenAccessEnhancedGethandleTimeoutType((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSethandleTimeoutType((NonqueuedReceiverComSpec)owner, value), checks, true, true);
          this.handleTimeoutTypeDescriptor = props;
        }
        return this.handleTimeoutTypeDescriptor;
      }
    }

    #endregion

    #region InitValue

    /// <summary>
    /// Uses the nested InitValueDescriptor instead of a generic descriptor, so callers can create
    /// any of the seven value kinds as the new initial value.
    /// </summary>
    [UncheckedGetter]
    public NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor InitValue
    {
      get
      {
        // Built once on first access. InitValueChecks starts with no custom checks added.
        if (this.initValueDescriptor == null)
        {
          InitValueDescriptor.InitValueChecks checks = new InitValueDescriptor.InitValueChecks();
          // The InitValueDescriptor constructor compiles each check from the checks object at this
          // point and keeps the resulting delegates.
          InitValueDescriptor props = new InitValueDescriptor("InitValue", this, owner => OpenAccessEnhancedGetinitValue((NonqueuedReceiverComSpec)owner), (owner, value) => OpenAccessEnhancedSetinitValue((NonqueuedReceiverComSpec)owner, value), checks, true, true);
          this.initValueDescriptor = props;
        }
        return this.initValueDescriptor;
      }
    }

    #endregion

    #endregion

    #region Custom Methods

    /// <summary>
    /// Method for element copying
    /// </summary>
    /// <param name="newOwner">Owner for the copy</param>
    /// <param name="copyProtocol">CopyProtocol to handle the copying</param>
    /// <returns>The created element copy</returns>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // The copy constructor adds nothing beyond what the base copy constructor does, so this
      // override only picks the concrete type of the copy.
      return new NonqueuedReceiverComSpec(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Read XML attributes and nested XML elements and initialize instance fields with it.
    /// <para />
    /// Use this method in a loop while reading a model until the XmlReader reports end of model.
    /// For optimal runtime behavior, the XmlReader should at least be positioned at the start tag
    /// of this element in the model. Else the correct content of this element will not be recognized.
    /// <para />
    /// If the XmlReader position ends up at the end tag of an element after this method returns,
    /// a subsequent call of the XmlReader.Read() method is needed to proceed
    /// with reading of the model. Else the next XmlReader.Read() loop will encounter the same element
    /// again.
    /// </summary>
    /// <param name="reader">XmlReader to read Xml data from. This can be an open XmlReader pointed to
    /// a model file, or an XmlReader containing a fragment of a model file for undo/redo and clipboard purpose.
    /// It must be positioned at the start tag of this element.</param>
    /// <param name="header">Header information of this element read from a separate file, at the first place.</param>
    /// <seealso cref="EntityFoundation.Xml.IdentifiableHeader"/>
    /// <seealso cref="EntityFoundation.Core.BaseElement.ReadTemporaryRefs"/>
    /// <seealso cref="EntityFoundation.Core.BaseElement.ReadFromXmlFile"/>
    /// <seealso cref="EntityFoundation.Core.ModelElement.ReadFromMemory"/>
    public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
    {
      // Base content is read first. The XmlReader only moves forward, so each block below expects
      // the reader to be on the next sibling in this order: ALIVE-TIMEOUT, ENABLE-UPDATE, FILTER,
      // HANDLE-NEVER-RECEIVED, HANDLE-TIMEOUT-TYPE, INIT-VALUE. If an element comes out of this
      // order, its IsStartElement check does not match and the property is left reset or cleared.
      base.ReadFromXml(reader, header);
#pragma warning disable 0168
      ARObject aRObject;
#pragma warning restore 0168
      // The value is reset before the check, so a value left over from an earlier read of the same
      // object becomes null when the element is missing.
      this.AliveTimeout.Set(default(Nullable<double>));
      if (reader.IsStartElement("ALIVE-TIMEOUT", reader.NamespaceURI))
      {
        // An element with content or attributes is parsed. A bare empty element such as an empty
        // ALIVE-TIMEOUT tag keeps the null set above, and the reader is moved past it.
        if (!(reader.IsEmptyElement) || reader.HasAttributes)
        {
          // Parsing the text and advancing the reader are both left to
          // XmlReaderHelper.ReadCustomDouble.
          this.AliveTimeout.Set(new Nullable<double>(XmlReaderHelper.ReadCustomDouble(reader)));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Reset first for the same reason as AliveTimeout: when the element is absent, no earlier
      // value survives.
      this.EnableUpdate.Set(default(Nullable<bool>));
      if (reader.IsStartElement("ENABLE-UPDATE", reader.NamespaceURI))
      {
        if (!(reader.IsEmptyElement) || reader.HasAttributes)
        {
          // ReadElementContentAsBoolean accepts XML Schema boolean text ("true", "false", "1",
          // "0"), throws a FormatException for anything else, and leaves the reader after the end
          // tag.
          this.EnableUpdate.Set(new Nullable<bool>(reader.ReadElementContentAsBoolean()));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // FILTER is not reset beforehand. An existing filter object is reused and read into, a new
      // one is created only when none exists, and the else branch removes it when the element is
      // absent.
      if (reader.IsStartElement("FILTER", reader.NamespaceURI))
      {
        // The descriptor value is cast to ARObject so that the shared ReadFromXml(reader) overload
        // can be called on it.
        aRObject = (ARObject)this.Filter.Value;
        if (aRObject == null)
        {
          aRObject = (ARObject)this.Filter.SetNew();
        }
        // The filter reads its own content starting from the FILTER start tag, and SkipOutToNext
        // then moves the reader past the FILTER end tag.
        aRObject.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (this.Filter.Value != null)
      {
        // Clear runs only when a filter exists, so reading XML without FILTER into a fresh object
        // changes nothing.
        this.Filter.Clear();
      }
      // Reset first, so a missing HANDLE-NEVER-RECEIVED element leaves the value null.
      this.HandleNeverReceived.Set(default(Nullable<bool>));
      if (reader.IsStartElement("HANDLE-NEVER-RECEIVED", reader.NamespaceURI))
      {
        if (!(reader.IsEmptyElement) || reader.HasAttributes)
        {
          // Same boolean parsing as ENABLE-UPDATE, with the reader ending after the end tag.
          this.HandleNeverReceived.Set(new Nullable<bool>(reader.ReadElementContentAsBoolean()));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Reset to default(HandleTimeoutEnum) first. That default is what remains when the element
      // is missing, empty, or holds unknown text.
      this.HandleTimeoutType.Set(default(HandleTimeoutEnum));
      if (reader.IsStartElement("HANDLE-TIMEOUT-TYPE", reader.NamespaceURI))
      {
        if (!(reader.IsEmptyElement) || reader.HasAttributes)
        {
          // The text is matched case-sensitively. "NONE" maps to noneValue and "REPLACE" to
          // replaceValue, while other text, for example "none", falls to the default branch. The
          // two known values are stored through the static setter directly instead of the
          // descriptor.
          switch (reader.ReadElementContentAsString())
          {
            case "NONE":
              OpenAccessEnhancedSethandleTimeoutType(this, HandleTimeoutEnum.noneValue);
              break;
            case "REPLACE":
              OpenAccessEnhancedSethandleTimeoutType(this, HandleTimeoutEnum.replaceValue);
              break;
            default:
              // Repeats the reset made before the element check, so unknown text ends as
              // default(HandleTimeoutEnum).
              this.HandleTimeoutType.Set(default(HandleTimeoutEnum));
              break;
          }
        }
        else
        {
          // An empty HANDLE-TIMEOUT-TYPE element without attributes is skipped and keeps the
          // default.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // INIT-VALUE wraps exactly one child element, and the child's name picks the concrete value
      // kind to create or reuse.
      if (reader.IsStartElement("INIT-VALUE", reader.NamespaceURI))
      {
        // An empty INIT-VALUE with no attributes counts as no value: the reader moves on, and any
        // existing initial value is cleared.
        if (reader.IsEmptyElement && !(reader.HasAttributes))
        {
          XmlReaderHelper.SkipOutToNext(reader);
          if (this.InitValue.Value != null)
          {
            this.InitValue.Clear();
          }
        }
        else
        {
          // Read steps inside INIT-VALUE, and MoveToContent skips whitespace and comments, so
          // LocalName gives the name of the child element.
          reader.Read();
          reader.MoveToContent();
          // Every case follows one pattern. If the current value already has the matching type, it
          // is kept and read into. If it has another type, it is deleted and a new one is created
          // through the descriptor. The child's content is read, and SkipOutToNext leaves the
          // child. Example: the current value is a NumericalValueSpecification and the XML child
          // is TEXT-VALUE-SPECIFICATION, so the numerical object is deleted and
          // SetNewTextValueSpecification creates the text object that reads the child.
          switch (reader.LocalName)
          {
            case "APPLICATION-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is ApplicationValueSpecification) && aRObject != null)
              {
                // The object of the wrong kind is deleted and the variable set to null, so the
                // null check below creates a replacement of the right kind.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                // Creation goes through the descriptor, so the check delegates from
                // InitValueChecks apply during the read as well.
                aRObject = (ARObject)this.InitValue.SetNewApplicationValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "ARRAY-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is ArrayValueSpecification) && aRObject != null)
              {
                // Same replacement step as the application case, for a value that is not an
                // ArrayValueSpecification.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewArrayValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "CONSTANT-REFERENCE":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is ConstantReference) && aRObject != null)
              {
                // Same replacement step, for a value that is not a ConstantReference.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewConstantReference();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "NUMERICAL-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is NumericalValueSpecification) && aRObject != null)
              {
                // Same replacement step, for a value that is not a NumericalValueSpecification.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewNumericalValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "RECORD-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is RecordValueSpecification) && aRObject != null)
              {
                // Same replacement step, for a value that is not a RecordValueSpecification.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewRecordValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "REFERENCE-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is ReferenceValueSpecification) && aRObject != null)
              {
                // Same replacement step, for a value that is not a ReferenceValueSpecification.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewReferenceValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

            case "TEXT-VALUE-SPECIFICATION":
              aRObject = (ARObject)this.InitValue.Value;
              if (!(aRObject is TextValueSpecification) && aRObject != null)
              {
                // Same replacement step, for a value that is not a TextValueSpecification.
                aRObject.Delete();
                aRObject = null;
              }
              if (aRObject == null)
              {
                aRObject = (ARObject)this.InitValue.SetNewTextValueSpecification();
              }
              aRObject.ReadFromXml(reader);
              XmlReaderHelper.SkipOutToNext(reader);
              break;

          }
          // After the child is handled, this moves the reader past the INIT-VALUE end tag, so the
          // caller finds the reader at the next sibling.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      else if (this.InitValue.Value != null)
      {
        // A missing INIT-VALUE removes any value left over from an earlier read.
        this.InitValue.Clear();
      }
    }

    /// <summary>
    /// Write XML represantation of instance fields of this object into XmlWriter.
    /// <para/>
    /// Override this method in all classes which are derived from ARObject
    /// in order to write field values of new classes to XML.
    /// If your class adds fields, you also have to override
    /// <see cref="IBaseElement.ReadFromXml">ReadFromXml</see>.
    /// In your overridden method, call the method of the base class first, then
    /// your stuff. The order of content in your overridden method must match the order
    /// defined in the AUTOSAR schema.
    /// </summary>
    /// <param name="writer">XmlWriter to write into. If it is pointed to a file, it should be pointed to the
    /// nested element in the top level ARPackage. For undo/redo and clipboard purpose, it can also be pointed
    /// to an in-memory string writer containing e.g. an ARObject fragment and its children.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // Base content is written first, and the elements below follow the order that ReadFromXml
      // expects. Changing the order here without changing it there causes values to be lost when
      // the XML is read back.
      base.WriteToXml(writer);
      // The stored ORDouble is compared with one built from a null double, so the element is
      // written only when a value is set. The text uses the invariant culture, so 0.5 is written
      // as "0.5" on every locale and never as "0,5".
      if (OpenAccessEnhancedGetaliveTimeout(this) != (ORDouble)default(Nullable<double>))
      {
        // Value.Value unwraps the double? returned by the descriptor, which the check above has
        // shown to be set.
        writer.WriteElementString("ALIVE-TIMEOUT", this.AliveTimeout.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
      }
      if (OpenAccessEnhancedGetenableUpdate(this) != null)
      {
        // Writes lowercase "true" or "false", which ReadElementContentAsBoolean parses back.
        writer.WriteElementString("ENABLE-UPDATE", this.EnableUpdate.Value.Value ? "true" : "false");
      }
      if (OpenAccessEnhancedGetfilter(this) != null)
      {
        // The wrapper element is written here and the filter writes only its inner content. This
        // matches ReadFromXml, which hands the reader to the filter while it is on the FILTER
        // start tag.
        writer.WriteStartElement("FILTER");
        OpenAccessEnhancedGetfilter(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // Omitted when null, which ReadFromXml reads back as null.
      if (OpenAccessEnhancedGethandleNeverReceived(this) != null)
      {
        writer.WriteElementString("HANDLE-NEVER-RECEIVED", this.HandleNeverReceived.Value.Value ? "true" : "false");
      }
      // Only noneValue and replaceValue produce an element, written as "NONE" and "REPLACE" to
      // match the strings that ReadFromXml recognizes. Any other enum value writes nothing.
      switch (OpenAccessEnhancedGethandleTimeoutType(this))
      {
        case HandleTimeoutEnum.noneValue:
          writer.WriteElementString("HANDLE-TIMEOUT-TYPE", "NONE");
          break;
        case HandleTimeoutEnum.replaceValue:
          writer.WriteElementString("HANDLE-TIMEOUT-TYPE", "REPLACE");
          break;
      }
      // INIT-VALUE wraps one child element named after the runtime type of the value. The type
      // tests here mirror the cases in ReadFromXml.
      if (OpenAccessEnhancedGetinitValue(this) != null)
      {
        writer.WriteStartElement("INIT-VALUE");
        if (OpenAccessEnhancedGetinitValue(this) is ApplicationValueSpecification)
        {
          writer.WriteStartElement("APPLICATION-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is ArrayValueSpecification)
        {
          writer.WriteStartElement("ARRAY-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is ConstantReference)
        {
          writer.WriteStartElement("CONSTANT-REFERENCE");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is NumericalValueSpecification)
        {
          writer.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is RecordValueSpecification)
        {
          writer.WriteStartElement("RECORD-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is ReferenceValueSpecification)
        {
          writer.WriteStartElement("REFERENCE-VALUE-SPECIFICATION");
        }
        else if (OpenAccessEnhancedGetinitValue(this) is TextValueSpecification)
        {
          writer.WriteStartElement("TEXT-VALUE-SPECIFICATION");
        }
        // The value writes its own content inside the child element opened above.
        OpenAccessEnhancedGetinitValue(this).WriteToXml(writer);
        // The first end call closes the child element and the second closes INIT-VALUE.
        writer.WriteEndElement();
        writer.WriteEndElement();
      }
    }

    #region Custom Descriptors

    #region InitValue

    /// <summary>
    /// Descriptor for InitValue that can also create each of the seven concrete value specification
    /// kinds as the new value. For each kind there is a SetNew method that passes the check result
    /// to BaseElement.EvaluateResultForException, a TrySetNew method that returns that result
    /// together with the created value, and a CheckSetNew method that only evaluates the check. All
    /// three use one check delegate taken from InitValueChecks.
    /// </summary>
    internal class InitValueDescriptor : PropertyDescriptor<IValueSpecification, ValueSpecification>, NonqueuedReceiverComSpecDescriptors.IInitValueDescriptor
    {

      #region Fields

      /// <summary>
      /// Check delegate to evaluate if a new object of type ApplicationValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewApplicationValueSpecification;

      /// <summary>
      /// Check delegate to evaluate if a new object of type ArrayValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewArrayValueSpecification;

      /// <summary>
      /// Check delegate to evaluate if a new object of type ConstantReference can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewConstantReference;

      /// <summary>
      /// Check delegate to evaluate if a new object of type NumericalValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewNumericalValueSpecification;

      /// <summary>
      /// Check delegate to evaluate if a new object of type RecordValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewRecordValueSpecification;

      /// <summary>
      /// Check delegate to evaluate if a new object of type ReferenceValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewReferenceValueSpecification;

      /// <summary>
      /// Check delegate to evaluate if a new object of type TextValueSpecification can be set to InitValue.
      /// </summary>
      private readonly Func<BaseElement, ElementCheckResult> checkSetNewTextValueSpecification;
      #endregion

      /// <summary>
      /// The check delegates are read from the checks object once, here, and stored. Each property
      /// getter on InitValueChecks compiles the expression at the moment it is read, so checks
      /// added to that object after construction do not reach this descriptor.
      /// </summary>
      public InitValueDescriptor(string propertyName, BaseElement owner, Func<BaseElement, ValueSpecification> fieldGetter, Action<BaseElement, ValueSpecification> fieldSetter, InitValueChecks checks, bool IsVisible, bool isMandatory)
        : base(propertyName, owner, fieldGetter, fieldSetter, checks, IsVisible, isMandatory)
      {
        this.checkSetNewApplicationValueSpecification = checks.CheckSetNewApplicationValueSpecification;
        this.checkSetNewArrayValueSpecification = checks.CheckSetNewArrayValueSpecification;
        this.checkSetNewConstantReference = checks.CheckSetNewConstantReference;
        this.checkSetNewNumericalValueSpecification = checks.CheckSetNewNumericalValueSpecification;
        this.checkSetNewRecordValueSpecification = checks.CheckSetNewRecordValueSpecification;
        this.checkSetNewReferenceValueSpecification = checks.CheckSetNewReferenceValueSpecification;
        this.checkSetNewTextValueSpecification = checks.CheckSetNewTextValueSpecification;
      }

      /// <summary>
      /// An iterator: every enumeration yields seven new CreationDelegate objects, one per
      /// interface type, each pairing a SetNew method with its matching CheckSetNew method.
      /// </summary>
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          // Listed in the same order as the type tests in WriteToXml.
          yield return new CreationDelegate(typeof(IApplicationValueSpecification), this.SetNewApplicationValueSpecification, this.CheckSetNewApplicationValueSpecification);
          yield return new CreationDelegate(typeof(IArrayValueSpecification), this.SetNewArrayValueSpecification, this.CheckSetNewArrayValueSpecification);
          yield return new CreationDelegate(typeof(IConstantReference), this.SetNewConstantReference, this.CheckSetNewConstantReference);
          yield return new CreationDelegate(typeof(INumericalValueSpecification), this.SetNewNumericalValueSpecification, this.CheckSetNewNumericalValueSpecification);
          yield return new CreationDelegate(typeof(IRecordValueSpecification), this.SetNewRecordValueSpecification, this.CheckSetNewRecordValueSpecification);
          yield return new CreationDelegate(typeof(IReferenceValueSpecification), this.SetNewReferenceValueSpecification, this.CheckSetNewReferenceValueSpecification);
          yield return new CreationDelegate(typeof(ITextValueSpecification), this.SetNewTextValueSpecification, this.CheckSetNewTextValueSpecification);
        }
      }

      public IApplicationValueSpecification SetNewApplicationValueSpecification()
      {
        IApplicationValueSpecification result;
        // result holds whatever TrySetNewApplicationValueSpecification assigned, and is returned
        // after the check result has been evaluated.
        BaseElement.EvaluateResultForException(this.TrySetNewApplicationValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewApplicationValueSpecification(out IApplicationValueSpecification value)
      {
        // TrySetNewGeneric gets a factory that builds the new object with this descriptor's owner,
        // cast to NonqueuedReceiverComSpec, as its parent, plus the check delegate stored by the
        // constructor.
        return this.TrySetNewGeneric<ApplicationValueSpecification, IApplicationValueSpecification>(owner => new ApplicationValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewApplicationValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewApplicationValueSpecification()
      {
        // Runs only the stored check and creates nothing, so callers can test whether this kind
        // may be set before trying.
        return CheckSetNewGeneric(this.checkSetNewApplicationValueSpecification);
      }
      public IArrayValueSpecification SetNewArrayValueSpecification()
      {
        IArrayValueSpecification result;
        // Same shape as SetNewApplicationValueSpecification, for the array kind.
        BaseElement.EvaluateResultForException(this.TrySetNewArrayValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewArrayValueSpecification(out IArrayValueSpecification value)
      {
        // The factory builds an ArrayValueSpecification owned by this descriptor's owner.
        return this.TrySetNewGeneric<ArrayValueSpecification, IArrayValueSpecification>(owner => new ArrayValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewArrayValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewArrayValueSpecification()
      {
        // Checks only, for the array kind.
        return CheckSetNewGeneric(this.checkSetNewArrayValueSpecification);
      }
      public IConstantReference SetNewConstantReference()
      {
        IConstantReference result;
        // Same shape as the other SetNew methods, for a constant reference.
        BaseElement.EvaluateResultForException(this.TrySetNewConstantReference(out result));
        return result;
      }

      public ElementCheckResult TrySetNewConstantReference(out IConstantReference value)
      {
        // The factory builds a ConstantReference owned by this descriptor's owner.
        return this.TrySetNewGeneric<ConstantReference, IConstantReference>(owner => new ConstantReference((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewConstantReference, out value);
      }

      public ElementCheckResult CheckSetNewConstantReference()
      {
        // Checks only, for the constant reference kind.
        return CheckSetNewGeneric(this.checkSetNewConstantReference);
      }
      public INumericalValueSpecification SetNewNumericalValueSpecification()
      {
        INumericalValueSpecification result;
        // Same shape as the other SetNew methods, for the numerical kind.
        BaseElement.EvaluateResultForException(this.TrySetNewNumericalValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewNumericalValueSpecification(out INumericalValueSpecification value)
      {
        // The factory builds a NumericalValueSpecification owned by this descriptor's owner.
        return this.TrySetNewGeneric<NumericalValueSpecification, INumericalValueSpecification>(owner => new NumericalValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewNumericalValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewNumericalValueSpecification()
      {
        // Checks only, for the numerical kind.
        return CheckSetNewGeneric(this.checkSetNewNumericalValueSpecification);
      }
      public IRecordValueSpecification SetNewRecordValueSpecification()
      {
        IRecordValueSpecification result;
        // Same shape as the other SetNew methods, for the record kind.
        BaseElement.EvaluateResultForException(this.TrySetNewRecordValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewRecordValueSpecification(out IRecordValueSpecification value)
      {
        // The factory builds a RecordValueSpecification owned by this descriptor's owner.
        return this.TrySetNewGeneric<RecordValueSpecification, IRecordValueSpecification>(owner => new RecordValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewRecordValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewRecordValueSpecification()
      {
        // Checks only, for the record kind.
        return CheckSetNewGeneric(this.checkSetNewRecordValueSpecification);
      }
      public IReferenceValueSpecification SetNewReferenceValueSpecification()
      {
        IReferenceValueSpecification result;
        // Same shape as the other SetNew methods, for the reference kind.
        BaseElement.EvaluateResultForException(this.TrySetNewReferenceValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewReferenceValueSpecification(out IReferenceValueSpecification value)
      {
        // The factory builds a ReferenceValueSpecification owned by this descriptor's owner.
        return this.TrySetNewGeneric<ReferenceValueSpecification, IReferenceValueSpecification>(owner => new ReferenceValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewReferenceValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewReferenceValueSpecification()
      {
        // Checks only, for the reference kind.
        return CheckSetNewGeneric(this.checkSetNewReferenceValueSpecification);
      }
      public ITextValueSpecification SetNewTextValueSpecification()
      {
        ITextValueSpecification result;
        // Same shape as the other SetNew methods, for the text kind.
        BaseElement.EvaluateResultForException(this.TrySetNewTextValueSpecification(out result));
        return result;
      }

      public ElementCheckResult TrySetNewTextValueSpecification(out ITextValueSpecification value)
      {
        // The factory builds a TextValueSpecification owned by this descriptor's owner.
        return this.TrySetNewGeneric<TextValueSpecification, ITextValueSpecification>(owner => new TextValueSpecification((BaseElement)(NonqueuedReceiverComSpec)owner), this.checkSetNewTextValueSpecification, out value);
      }

      public ElementCheckResult CheckSetNewTextValueSpecification()
      {
        // Checks only, for the text kind.
        return CheckSetNewGeneric(this.checkSetNewTextValueSpecification);
      }

      /// <summary>
      /// Collects one check expression per value kind. AddCheck methods merge custom checks into an
      /// expression, and the matching property compiles it into the delegate that
      /// InitValueDescriptor stores.
      /// </summary>
      internal class InitValueChecks : PropertyDescriptor<IValueSpecification, ValueSpecification>.Checks
      {
        /// <summary>
        /// Keeps its initial value until the first call to
        /// AddCheckSetNewApplicationValueSpecification.
        /// </summary>
        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewApplicationValueSpecification;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewArrayValueSpecification;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewConstantReference;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewNumericalValueSpecification;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewRecordValueSpecification;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewReferenceValueSpecification;

        private System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> checkSetNewTextValueSpecification;

        internal void AddCheckSetNewApplicationValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Each call combines the new check with those already added instead of replacing them.
          this.checkSetNewApplicationValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewApplicationValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewApplicationValueSpecification
        {
          get
          {
            // Compiles on every read, so each caller gets a new delegate built from the checks
            // added so far.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewApplicationValueSpecification);
          }
        }
        internal void AddCheckSetNewArrayValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the array checks added earlier, in the same way as the application kind.
          this.checkSetNewArrayValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewArrayValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewArrayValueSpecification
        {
          get
          {
            // Compiled on each read, like the other check properties.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewArrayValueSpecification);
          }
        }
        internal void AddCheckSetNewConstantReference(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the constant reference checks added earlier.
          this.checkSetNewConstantReference = ExpressionHelper.CombineWithoutParam(this.checkSetNewConstantReference, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewConstantReference
        {
          get
          {
            // Compiled on each read.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewConstantReference);
          }
        }
        internal void AddCheckSetNewNumericalValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the numerical checks added earlier.
          this.checkSetNewNumericalValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewNumericalValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewNumericalValueSpecification
        {
          get
          {
            // Compiled on each read.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewNumericalValueSpecification);
          }
        }
        internal void AddCheckSetNewRecordValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the record checks added earlier.
          this.checkSetNewRecordValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewRecordValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewRecordValueSpecification
        {
          get
          {
            // Compiled on each read.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewRecordValueSpecification);
          }
        }
        internal void AddCheckSetNewReferenceValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the reference checks added earlier.
          this.checkSetNewReferenceValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewReferenceValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewReferenceValueSpecification
        {
          get
          {
            // Compiled on each read.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewReferenceValueSpecification);
          }
        }
        internal void AddCheckSetNewTextValueSpecification(System.Linq.Expressions.Expression<Func<BaseElement, ElementCheckResult>> customCheckSetNew)
        {
          // Combines with the text checks added earlier.
          this.checkSetNewTextValueSpecification = ExpressionHelper.CombineWithoutParam(this.checkSetNewTextValueSpecification, customCheckSetNew);
        }

        internal Func<BaseElement, ElementCheckResult> CheckSetNewTextValueSpecification
        {
          get
          {
            // Compiled on each read. A check added after the descriptor is built does not affect
            // that descriptor.
            return ExpressionHelper.CompileExpression<BaseElement>(this.checkSetNewTextValueSpecification);
          }
        }
      }
      #endregion

    }

    #endregion

    #endregion

    #endregion

    #region Fields

    /// <summary>
    /// Number of persistent fields inherited from the base class.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    /// <summary>
    /// Set to 8 in the static constructor: six slots for the fields of this class plus slots 6 and
    /// 7, which belong to the embedded aliveTimeout value.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    #endregion

    #region Public Methods

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble OpenAccessEnhancedGetaliveTimeout(NonqueuedReceiverComSpec owner)
    {
      // The getters require flags greater than 0 and a state manager before asking whether the
      // field is loaded, while the setters test flags not equal to 0. In every other case the
      // in-memory field is used.
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Field numbers are this class's offset plus the inherited count: aliveTimeout is 0,
          // enableUpdate 1, filter 2, handleNeverReceived 3, handleTimeoutType 4 and initValue 5.
          // For example, if ReceiverComSpec managed 20 fields, aliveTimeout would be field 20.
          int field = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
          {
            // The state manager returns the field value, with the current in-memory value passed
            // in alongside.
            torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble result = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.aliveTimeout);
            // The loaded value has its state manager replaced with null and its flags with 0
            // before it is returned, the same as on the in-memory path below.
            result.OpenAccessEnhancedReplaceStateManager(null);
            result.OpenAccessEnhancedReplaceStructFlags(0);
            return result;
          }
        }
      }
      // Path used when there is no state manager, or when the field is already loaded or the flags
      // are not positive.
      torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble copy = owner.aliveTimeout;
      copy.OpenAccessEnhancedReplaceStateManager(null);
      copy.OpenAccessEnhancedReplaceStructFlags(0);
      return copy;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetaliveTimeout(NonqueuedReceiverComSpec owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // With a state manager, the write is handed over together with the old value and the new
          // one, and the field is not assigned here.
          stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.aliveTimeout, value);
          return;
        }
      }
      // Without a state manager, the value is stored directly and then attached to this owner's
      // state manager and flags.
      owner.aliveTimeout = value;
      owner.aliveTimeout.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
      owner.aliveTimeout.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
      // InitEmbedded gives the stored value the base number 6 plus the inherited count, which are
      // the slots handled by cases 6 and 7 of ReplaceField and ProvideField.
      owner.aliveTimeout.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetenableUpdate(NonqueuedReceiverComSpec owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int field = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
          {
            // The state manager gets the current nullable value along with the field number and
            // returns the value to use.
            return stateManager.GetNullableField<bool>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.enableUpdate);
          }
        }
      }
      return owner.enableUpdate;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetenableUpdate(NonqueuedReceiverComSpec owner, bool? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // The old value and the new one are both passed for field 1, and the field itself is
          // left for the state manager to set.
          stateManager.SetNullableField<bool>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.enableUpdate, value);
          return;
        }
      }
      owner.enableUpdate = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilter OpenAccessEnhancedGetfilter(NonqueuedReceiverComSpec owner)
    {
      // The object fields filter and initValue are checked only for a state manager, without the
      // flags test used by the value fields.
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int field = 2 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
        {
          // Cast back to DataFilter from the object returned by the state manager.
          return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilter)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.filter);
        }
      }
      return owner.filter;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfilter(NonqueuedReceiverComSpec owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilter value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // The old filter and the new one go to the state manager for field 2.
        stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.filter, value);
        return;
      }
      owner.filter = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGethandleNeverReceived(NonqueuedReceiverComSpec owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int field = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
          {
            // Same nullable path as enableUpdate, for field 3.
            return stateManager.GetNullableField<bool>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.handleNeverReceived);
          }
        }
      }
      return owner.handleNeverReceived;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethandleNeverReceived(NonqueuedReceiverComSpec owner, bool? value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Same nullable write as enableUpdate, for field 3.
          stateManager.SetNullableField<bool>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.handleNeverReceived, value);
          return;
        }
      }
      owner.handleNeverReceived = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.HandleTimeoutEnum OpenAccessEnhancedGethandleTimeoutType(NonqueuedReceiverComSpec owner)
    {
      if (owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int field = 4 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
          {
            // The enum is exchanged with the state manager as an int and cast back on return.
            return (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.HandleTimeoutEnum)stateManager.GetField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, (int)owner.handleTimeoutType);
          }
        }
      }
      return owner.handleTimeoutType;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSethandleTimeoutType(NonqueuedReceiverComSpec owner, torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.HandleTimeoutEnum value)
    {
      if (owner.OpenAccessEnhancedFlags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          // Both the old enum and the new one are passed as ints for field 4.
          stateManager.SetField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 4 + OpenAccessEnhancedInheritedFieldCount, (int)owner.handleTimeoutType, (int)value);
          return;
        }
      }
      owner.handleTimeoutType = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification OpenAccessEnhancedGetinitValue(NonqueuedReceiverComSpec owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int field = 5 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field))
        {
          // Cast back to ValueSpecification, so the caller still tests the runtime type to find
          // the kind.
          return (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.initValue);
        }
      }
      return owner.initValue;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetinitValue(NonqueuedReceiverComSpec owner, torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        // The old and new initial values go to the state manager for field 5.
        stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner.initValue, value);
        return;
      }
      owner.initValue = value;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // Called to push a value into one field. The number is rebased to this class's range, and
      // any number outside 0 to 7 after rebasing goes to the base class through the default case.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // A null replacement leaves aliveTimeout as it is. Otherwise the new value is attached
          // to this object's state manager and flags and initialized at slot 6, the same as in the
          // setter.
          object o = this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          if (o == null)
          {
            break;
          }
          this.aliveTimeout = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ORDouble)o;
          this.aliveTimeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
          this.aliveTimeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
          this.aliveTimeout.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
          break;

        case 1:
          // The nullable and enum cases take the replacing value as it is, the enum through an int
          // cast.
          this.enableUpdate = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          break;

        case 2:
          this.filter = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Filter.DataFilter)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;

        case 3:
          this.handleNeverReceived = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          break;

        case 4:
          this.handleTimeoutType = (torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.HandleTimeoutEnum)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;

        case 5:
          this.initValue = (torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants.ValueSpecification)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;

        // Slots 6 and 7 belong to the embedded aliveTimeout, which handles them itself using the
        // number before rebasing.
        case 6:
          this.aliveTimeout.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        case 7:
          this.aliveTimeout.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // Counterpart of ReplaceField: hands the current value of one field to the state manager,
      // using the same numbering and the same delegation for slots 6, 7 and the base range.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.aliveTimeout);
          break;

        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.enableUpdate);
          break;

        case 2:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.filter);
          break;

        case 3:
          this.OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.handleNeverReceived);
          break;

        case 4:
          // The enum is provided as an int, matching how it is read and written.
          this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, (int)this.handleTimeoutType);
          break;

        case 5:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.initValue);
          break;

        // The embedded value provides its own slots.
        case 6:
          this.aliveTimeout.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        case 7:
          this.aliveTimeout.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The instance factory given to the registry. It uses the protected parameterless constructor
    /// that is reserved for the ORM.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.NonqueuedReceiverComSpec();
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static NonqueuedReceiverComSpec()
    {
      // Runs once, before the type is first used. The eight slots match the count returned by
      // OpenAccessEnhancedGetManagedFieldCount.
      OpenAccessEnhancedSlotCount = 8;

      // Reads the managed field count of the base class, so this class's numbering starts directly
      // after it.
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpec.OpenAccessEnhancedGetManagedFieldCount();
      // Six entries, in the same order as the field numbers 0 to 5 used by the accessors.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
      // Fields are looked up by name through reflection, so renaming a private field without
      // updating its string here makes GetField return null. The second flag is false for the
      // object-valued fields filter and initValue and true for the others. Only aliveTimeout
      // passes null instead of a property name.
      fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("aliveTimeout", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, null);
      fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("enableUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "EnableUpdate");
      fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("filter", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Filter");
      fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("handleNeverReceived", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HandleNeverReceived");
      fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("handleTimeoutType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "HandleTimeoutType");
      fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NonqueuedReceiverComSpec).GetField("initValue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "InitValue");
      Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication.ReceiverComSpec);
      Type collectionType = null;
      // No collection type is registered. The base type and the instance factory complete the
      // registration.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NonqueuedReceiverComSpec), collectionType, fields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Eight slots on top of the inherited count. A subclass would read this value as its own
      // starting offset, as this class does with ReceiverComSpec.
      return 8 + OpenAccessEnhancedInheritedFieldCount;
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // After the base sets the new state manager, the embedded aliveTimeout is initialized at
      // slot 6 again and given the same state manager, so its slots stay linked to this owner.
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      this.aliveTimeout.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
      this.aliveTimeout.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      // Once the base has updated the flags, they are copied to the embedded aliveTimeout so it
      // carries the same flags as its owner.
      base.OpenAccessEnhancedReplaceFlags();
      this.aliveTimeout.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
    }

    #endregion

  }

}
