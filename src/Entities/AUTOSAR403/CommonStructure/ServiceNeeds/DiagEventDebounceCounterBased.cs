/*
 * Persists eight optional counter-based debounce settings on top of the fields inherited from
 * DiagEventDebounceAlgorithm, and moves them to and from XML. Six settings are nullable ints and
 * two are nullable bools. Callers reach each value through a lazily built descriptor whose lambdas
 * call the static OpenAccessEnhancedGet/Set pair for that field. Each pair either routes through
 * the OpenAccess state manager, using a field number equal to the inherited field count plus a
 * fixed offset from 0 to 7, or reads and writes the backing field directly. The static constructor
 * must set that inherited count and register the eight fields in the same offset order before any
 * accessor can compute a correct field number.
 */
using System;
using System.ComponentModel;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;


namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds
{
  /// <summary>
  /// This class represents the meta class DiagEventDebounceCounterBased.
  ///
  /// Base meta-classes: DiagEventDebounceAlgorithm
  /// </summary>
  [ContextIDAttribute(Context.Autosar, PackageID.ServiceNeeds, ClassID.DiagEventDebounceCounterBased)]
  [Persistent]
  public class DiagEventDebounceCounterBased: DiagEventDebounceAlgorithm, IDiagEventDebounceCounterBased
  {
    #region (internal) constructors

    /// <summary>
    /// Constructor used by the persistence layer only.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected DiagEventDebounceCounterBased()
    {
    }

    /// <summary>Default constructor.</summary>
    public DiagEventDebounceCounterBased(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
    {
    }

    /// <summary>
    /// Base name passed to ElementNameHelper.CreateNewDefaultName by the constructor that takes
    /// only an owner.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        string result = "DiagEventDebounceCounterBased";
        return result;
      }
    }

    /// <summary>Constructor with an element name.</summary>
    /// <param name="name">The name of the element.</param>
    /// <param name="owner">The owner of the element to be created.</param>
    public DiagEventDebounceCounterBased(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    /// <summary>Copy constructor.</summary>
    /// <param name="source">The instance to be copied.</param>
    /// <param name="newOwner">The owner of the element to be created</param>
    /// <param name="copyProtocol">The copy protocol used for deep copy</param>
    protected DiagEventDebounceCounterBased(
      DiagEventDebounceCounterBased source,
      IBaseElement newOwner,
      ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    #endregion

    #region own properties

    /// <summary>
    /// Access to the CounterDecrementStepSize
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterDecrementStepSize
    {
      get
      {
        // The descriptor is built on first access and cached in the backing descriptor field, so
        // every later call returns the same object. Its getter and setter lambdas cast the owner
        // back to this class and call the static accessors, which decide between the state manager
        // and the plain field.
        if (counterDecrementStepSizeDescriptor == null)
        {
          // No rule is added to this Checks instance before it is passed on, so this class adds no
          // validation of its own for this value.
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          // The name string matches the one registered for fieldInfos[0] in the static
          // constructor.
          var localcounterDecrementStepSizeDescriptor = new PrimitiveDescriptor<int?>("CounterDecrementStepSize", this, owner => OpenAccessEnhancedGetcounterDecrementStepSize((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterDecrementStepSize((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterDecrementStepSizeDescriptor = localcounterDecrementStepSizeDescriptor;
        }
        return counterDecrementStepSizeDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterFailedThreshold
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterFailedThreshold
    {
      get
      {
        // Same lazy pattern, bound to the accessors for field offset 1.
        if (counterFailedThresholdDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          // The name string matches the one registered for fieldInfos[1].
          var localcounterFailedThresholdDescriptor = new PrimitiveDescriptor<int?>("CounterFailedThreshold", this, owner => OpenAccessEnhancedGetcounterFailedThreshold((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterFailedThreshold((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterFailedThresholdDescriptor = localcounterFailedThresholdDescriptor;
        }
        return counterFailedThresholdDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterIncrementStepSize
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterIncrementStepSize
    {
      get
      {
        // Same lazy pattern, bound to the accessors for field offset 2.
        if (counterIncrementStepSizeDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          var localcounterIncrementStepSizeDescriptor = new PrimitiveDescriptor<int?>("CounterIncrementStepSize", this, owner => OpenAccessEnhancedGetcounterIncrementStepSize((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterIncrementStepSize((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterIncrementStepSizeDescriptor = localcounterIncrementStepSizeDescriptor;
        }
        return counterIncrementStepSizeDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterJumpDown
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> CounterJumpDown
    {
      get
      {
        // Same lazy pattern for a nullable bool at offset 3; null means the flag is unset, which
        // is distinct from false.
        if (counterJumpDownDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<bool?>.Checks();
          var localcounterJumpDownDescriptor = new PrimitiveDescriptor<bool?>("CounterJumpDown", this, owner => OpenAccessEnhancedGetcounterJumpDown((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterJumpDown((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterJumpDownDescriptor = localcounterJumpDownDescriptor;
        }
        return counterJumpDownDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterJumpDownValue
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterJumpDownValue
    {
      get
      {
        // Same lazy pattern, bound to the accessors for field offset 4.
        if (counterJumpDownValueDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          var localcounterJumpDownValueDescriptor = new PrimitiveDescriptor<int?>("CounterJumpDownValue", this, owner => OpenAccessEnhancedGetcounterJumpDownValue((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterJumpDownValue((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterJumpDownValueDescriptor = localcounterJumpDownValueDescriptor;
        }
        return counterJumpDownValueDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterJumpUp
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<bool?> CounterJumpUp
    {
      get
      {
        // Same lazy pattern for a nullable bool at offset 5; null means unset, not false.
        if (counterJumpUpDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<bool?>.Checks();
          var localcounterJumpUpDescriptor = new PrimitiveDescriptor<bool?>("CounterJumpUp", this, owner => OpenAccessEnhancedGetcounterJumpUp((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterJumpUp((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterJumpUpDescriptor = localcounterJumpUpDescriptor;
        }
        return counterJumpUpDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterJumpUpValue
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterJumpUpValue
    {
      get
      {
        // Same lazy pattern, bound to the accessors for field offset 6.
        if (counterJumpUpValueDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          var localcounterJumpUpValueDescriptor = new PrimitiveDescriptor<int?>("CounterJumpUpValue", this, owner => OpenAccessEnhancedGetcounterJumpUpValue((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterJumpUpValue((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterJumpUpValueDescriptor = localcounterJumpUpValueDescriptor;
        }
        return counterJumpUpValueDescriptor;
      }
    }
    /// <summary>
    /// Access to the CounterPassedThreshold
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<int?> CounterPassedThreshold
    {
      get
      {
        // Same lazy pattern, bound to the accessors for field offset 7, the last slot this class
        // adds.
        if (counterPassedThresholdDescriptor == null)
        {
          var localChecks = new PrimitiveDescriptor<int?>.Checks();
          var localcounterPassedThresholdDescriptor = new PrimitiveDescriptor<int?>("CounterPassedThreshold", this, owner => OpenAccessEnhancedGetcounterPassedThreshold((DiagEventDebounceCounterBased)owner), (owner, value) => OpenAccessEnhancedSetcounterPassedThreshold((DiagEventDebounceCounterBased)owner, value), localChecks, true, true);
          counterPassedThresholdDescriptor = localcounterPassedThresholdDescriptor;
        }
        return counterPassedThresholdDescriptor;
      }
    }
    #endregion

    #region overrides

    /// <summary>
    /// <see cref="BaseElement.CreateElementForCopy(IBaseElement, ICopyProtocol)"/>
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      // Delegates to the protected copy constructor, which hands the source, new owner and copy
      // protocol to the base copy constructor.
      return new DiagEventDebounceCounterBased(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads the object from XML
    /// </summary>
    /// <param name="reader">The XML reader providing access to the data representation.</param>
    /// <param name="header">The identifiable header information.</param>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      // The base class reads its own elements first, so in the XML these counter elements have to
      // come after everything the base consumes.
      base.ReadFromXml(reader, header);
      // Each value is cleared before its element is looked for, so a property whose element is
      // missing ends up null instead of keeping an earlier value. Elements are tested once each in
      // this fixed order, which is the same order WriteToXml uses.
      CounterDecrementStepSize.Set(null);
      // IsStartElement matches both the local name and the namespace of the current node, so a
      // same-named element in another namespace is not taken.
      if (reader.IsStartElement("COUNTER-DECREMENT-STEP-SIZE", reader.NamespaceURI))
      {
        // An element with content or with attributes is parsed. A self-closing element with no
        // attributes is stepped past, and the value stays null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // The parsed number is stored through the descriptor, which ends in
          // OpenAccessEnhancedSetcounterDecrementStepSize.
          CounterDecrementStepSize.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          // Without moving the reader on here, it would still be on this element when the next
          // element name is tested.
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for the failed threshold.
      CounterFailedThreshold.Set(null);
      if (reader.IsStartElement("COUNTER-FAILED-THRESHOLD", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          CounterFailedThreshold.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for the increment step size.
      CounterIncrementStepSize.Set(null);
      if (reader.IsStartElement("COUNTER-INCREMENT-STEP-SIZE", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          CounterIncrementStepSize.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for a nullable bool.
      CounterJumpDown.Set(null);
      if (reader.IsStartElement("COUNTER-JUMP-DOWN", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // ReadElementContentAsBoolean uses XML Schema boolean rules. It accepts true, false, 1
          // and 0, and throws on any other text.
          CounterJumpDown.Set(reader.ReadElementContentAsBoolean());
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for the jump-down value.
      CounterJumpDownValue.Set(null);
      if (reader.IsStartElement("COUNTER-JUMP-DOWN-VALUE", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          CounterJumpDownValue.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for the jump-up flag.
      CounterJumpUp.Set(null);
      if (reader.IsStartElement("COUNTER-JUMP-UP", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          // Parsed with the same XML Schema boolean rules as the jump-down flag.
          CounterJumpUp.Set(reader.ReadElementContentAsBoolean());
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Same reset-then-read step for the jump-up value.
      CounterJumpUpValue.Set(null);
      if (reader.IsStartElement("COUNTER-JUMP-UP-VALUE", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          CounterJumpUpValue.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      // Last element this class reads. Anything after it is left for the caller of this method.
      CounterPassedThreshold.Set(null);
      if (reader.IsStartElement("COUNTER-PASSED-THRESHOLD", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          CounterPassedThreshold.Set(XmlReaderHelper.ReadCustomInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
    }

    /// <summary>
    /// Writes the object to an XML file
    /// </summary>
    /// <param name="writer">The XML writer providing access to the data representation.</param>
    public override void WriteToXml(XmlWriter writer)
    {
      // The base class writes its elements first, matching the order ReadFromXml expects when
      // reading them back.
      base.WriteToXml(writer);
      // A null value writes no element at all. Reading the output back therefore leaves that
      // property null through the reset in ReadFromXml.
      if ( OpenAccessEnhancedGetcounterDecrementStepSize(this) != null && OpenAccessEnhancedGetcounterDecrementStepSize(this) != null )
      {
        // Invariant formatting keeps the digits and the minus sign independent of culture. For
        // example, a value of -3 is written as the text -3 whatever the current culture is.
        writer.WriteElementString("COUNTER-DECREMENT-STEP-SIZE", (OpenAccessEnhancedGetcounterDecrementStepSize(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Same null-skipping rule for the failed threshold.
      if ( OpenAccessEnhancedGetcounterFailedThreshold(this) != null && OpenAccessEnhancedGetcounterFailedThreshold(this) != null )
      {
        writer.WriteElementString("COUNTER-FAILED-THRESHOLD", (OpenAccessEnhancedGetcounterFailedThreshold(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Same null-skipping rule for the increment step size.
      if ( OpenAccessEnhancedGetcounterIncrementStepSize(this) != null && OpenAccessEnhancedGetcounterIncrementStepSize(this) != null )
      {
        writer.WriteElementString("COUNTER-INCREMENT-STEP-SIZE", (OpenAccessEnhancedGetcounterIncrementStepSize(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      if ( OpenAccessEnhancedGetcounterJumpDown(this) != null && OpenAccessEnhancedGetcounterJumpDown(this) != null )
      {
        // Booleans are written as the lowercase words true and false, both of which
        // ReadElementContentAsBoolean accepts on the way back in.
        writer.WriteElementString("COUNTER-JUMP-DOWN", (OpenAccessEnhancedGetcounterJumpDown(this)).Value ? "true" : "false");
      }
      // Same null-skipping rule for the jump-down value.
      if ( OpenAccessEnhancedGetcounterJumpDownValue(this) != null && OpenAccessEnhancedGetcounterJumpDownValue(this) != null )
      {
        writer.WriteElementString("COUNTER-JUMP-DOWN-VALUE", (OpenAccessEnhancedGetcounterJumpDownValue(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      if ( OpenAccessEnhancedGetcounterJumpUp(this) != null && OpenAccessEnhancedGetcounterJumpUp(this) != null )
      {
        // Written the same way as the jump-down flag.
        writer.WriteElementString("COUNTER-JUMP-UP", (OpenAccessEnhancedGetcounterJumpUp(this)).Value ? "true" : "false");
      }
      // Same null-skipping rule for the jump-up value.
      if ( OpenAccessEnhancedGetcounterJumpUpValue(this) != null && OpenAccessEnhancedGetcounterJumpUpValue(this) != null )
      {
        writer.WriteElementString("COUNTER-JUMP-UP-VALUE", (OpenAccessEnhancedGetcounterJumpUpValue(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // Last element this class writes, matching the last one ReadFromXml looks for.
      if ( OpenAccessEnhancedGetcounterPassedThreshold(this) != null && OpenAccessEnhancedGetcounterPassedThreshold(this) != null )
      {
        writer.WriteElementString("COUNTER-PASSED-THRESHOLD", (OpenAccessEnhancedGetcounterPassedThreshold(this)).Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
    }
    #endregion

    #region own data

    /// <summary>
    /// Backing field at offset 0. Null means the setting is absent, and it is then left out of the
    /// XML.
    /// </summary>
    private int? counterDecrementStepSize;
    /// <summary>
    /// Cache for the descriptor returned by CounterDecrementStepSize. It stays null until that
    /// property is first read.
    /// </summary>
    private IPrimitiveDescriptor<int?> counterDecrementStepSizeDescriptor;

    /// <summary>
    /// The value comes from the state manager only when three things hold: the enhancement flags
    /// are above zero, a state manager is attached and the field is not yet loaded. The current
    /// field value is passed along. In every other case the backing field is returned as it is.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterDecrementStepSize(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          // Field numbers count across the whole type hierarchy. For example, if the base type
          // managed 10 fields, this field would be number 10 and counterPassedThreshold would be
          // number 17.
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 0;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterDecrementStepSize);
          }
        }
      }
      return owner.counterDecrementStepSize;
    }

    /// <summary>
    /// If the flags are nonzero and a state manager is attached, the change goes to
    /// SetNullableField with the old and new values, and the method returns without assigning the
    /// field here. Otherwise, for example on an instance that has no state manager, the field is
    /// assigned directly.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterDecrementStepSize(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          // This offset must stay equal to the one in the getter, to fieldInfos[0] and to case 0
          // of both switch statements.
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 0, owner.counterDecrementStepSize, value);
          return;
        }
      }
      owner.counterDecrementStepSize = value;
    }
    /// <summary>
    /// Backing field at offset 1.
    /// </summary>
    private int? counterFailedThreshold;
    /// <summary>
    /// Cache for the CounterFailedThreshold descriptor.
    /// </summary>
    private IPrimitiveDescriptor<int?> counterFailedThresholdDescriptor;

    /// <summary>
    /// Same load-on-demand rule as the decrement step size getter, for offset 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterFailedThreshold(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 1;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterFailedThreshold);
          }
        }
      }
      return owner.counterFailedThreshold;
    }

    /// <summary>
    /// Same routing rule as the other setters, for offset 1.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterFailedThreshold(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 1, owner.counterFailedThreshold, value);
          return;
        }
      }
      owner.counterFailedThreshold = value;
    }
    /// <summary>
    /// Backing field at offset 2.
    /// </summary>
    private int? counterIncrementStepSize;
    private IPrimitiveDescriptor<int?> counterIncrementStepSizeDescriptor;

    /// <summary>
    /// Same load-on-demand rule, for offset 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterIncrementStepSize(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 2;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterIncrementStepSize);
          }
        }
      }
      return owner.counterIncrementStepSize;
    }

    /// <summary>
    /// Same routing rule, for offset 2.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterIncrementStepSize(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 2, owner.counterIncrementStepSize, value);
          return;
        }
      }
      owner.counterIncrementStepSize = value;
    }
    /// <summary>
    /// Backing flag at offset 3. It is nullable, so unset and false are kept apart.
    /// </summary>
    private bool? counterJumpDown;
    private IPrimitiveDescriptor<bool?> counterJumpDownDescriptor;

    /// <summary>
    /// Same load-on-demand rule through GetNullableField for bool, at offset 3.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetcounterJumpDown(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 3;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<bool>(owner, index, owner.counterJumpDown);
          }
        }
      }
      return owner.counterJumpDown;
    }

    /// <summary>
    /// Same routing rule through SetNullableField for bool, at offset 3.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterJumpDown(DiagEventDebounceCounterBased owner, bool? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<bool>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 3, owner.counterJumpDown, value);
          return;
        }
      }
      owner.counterJumpDown = value;
    }
    /// <summary>
    /// Backing field at offset 4.
    /// </summary>
    private int? counterJumpDownValue;
    private IPrimitiveDescriptor<int?> counterJumpDownValueDescriptor;

    /// <summary>
    /// Same load-on-demand rule, for offset 4.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterJumpDownValue(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 4;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterJumpDownValue);
          }
        }
      }
      return owner.counterJumpDownValue;
    }

    /// <summary>
    /// Same routing rule, for offset 4.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterJumpDownValue(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 4, owner.counterJumpDownValue, value);
          return;
        }
      }
      owner.counterJumpDownValue = value;
    }
    /// <summary>
    /// Backing flag at offset 5. Null means unset.
    /// </summary>
    private bool? counterJumpUp;
    private IPrimitiveDescriptor<bool?> counterJumpUpDescriptor;

    /// <summary>
    /// Same load-on-demand rule for bool, at offset 5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static bool? OpenAccessEnhancedGetcounterJumpUp(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 5;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<bool>(owner, index, owner.counterJumpUp);
          }
        }
      }
      return owner.counterJumpUp;
    }

    /// <summary>
    /// Same routing rule for bool, at offset 5.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterJumpUp(DiagEventDebounceCounterBased owner, bool? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<bool>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 5, owner.counterJumpUp, value);
          return;
        }
      }
      owner.counterJumpUp = value;
    }
    /// <summary>
    /// Backing field at offset 6.
    /// </summary>
    private int? counterJumpUpValue;
    private IPrimitiveDescriptor<int?> counterJumpUpValueDescriptor;

    /// <summary>
    /// Same load-on-demand rule, for offset 6.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterJumpUpValue(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 6;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterJumpUpValue);
          }
        }
      }
      return owner.counterJumpUpValue;
    }

    /// <summary>
    /// Same routing rule, for offset 6.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterJumpUpValue(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 6, owner.counterJumpUpValue, value);
          return;
        }
      }
      owner.counterJumpUpValue = value;
    }
    /// <summary>
    /// Backing field at offset 7, the highest offset this class uses.
    /// </summary>
    private int? counterPassedThreshold;
    private IPrimitiveDescriptor<int?> counterPassedThresholdDescriptor;

    /// <summary>
    /// Same load-on-demand rule, for offset 7.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int? OpenAccessEnhancedGetcounterPassedThreshold(DiagEventDebounceCounterBased owner)
    {
      if (owner.OpenAccessEnhancedFlags > (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int index = DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 7;
          if (!sm.IsLoaded(owner, index))
          {
            return sm.GetNullableField<int>(owner, index, owner.counterPassedThreshold);
          }
        }
      }
      return owner.counterPassedThreshold;
    }

    /// <summary>
    /// Same routing rule, for offset 7.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetcounterPassedThreshold(DiagEventDebounceCounterBased owner, int? value)
    {
      if (owner.OpenAccessEnhancedFlags != (byte)0)
      {
        StateManager sm = owner.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          sm.SetNullableField<int>(owner, DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount + 7, owner.counterPassedThreshold, value);
          return;
        }
      }
      owner.counterPassedThreshold = value;
    }
    #endregion

    #region Enhanced methods

    /// <summary>
    /// Takes a field number that counts across the whole hierarchy and subtracts the inherited
    /// count to get a local offset. For example, the inherited count plus 3 lands on case 3 and
    /// sets counterJumpDown to the value the state manager returns. Offsets outside 0 to 7,
    /// including negative ones for inherited fields, fall through to the base class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          // The backing field is assigned directly rather than through
          // OpenAccessEnhancedSetcounterDecrementStepSize, so this path does not call
          // SetNullableField.
          this.counterDecrementStepSize = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
        case 1:
          this.counterFailedThreshold = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
        case 2:
          this.counterIncrementStepSize = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
        case 3:
          // Bool fields use the bool form of ReplacingNullableField; the type argument has to
          // match the field's type.
          this.counterJumpDown = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          return;
        case 4:
          this.counterJumpDownValue = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
        case 5:
          this.counterJumpUp = OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
          return;
        case 6:
          this.counterJumpUpValue = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
        case 7:
          this.counterPassedThreshold = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
          return;
      }
      // Reached only for field numbers that this class does not own.
      base.OpenAccessEnhancedReplaceField(fieldNumber);
    }

    /// <summary>
    /// Mirrors OpenAccessEnhancedReplaceField with the same offsets. Here the current backing value
    /// is handed to the state manager instead of being overwritten.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterDecrementStepSize);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterFailedThreshold);
          return;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterIncrementStepSize);
          return;
        case 3:
          // The bool form of ProvidedNullableField is used here, matching the field's declared
          // type.
          OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.counterJumpDown);
          return;
        case 4:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterJumpDownValue);
          return;
        case 5:
          OpenAccessEnhancedStateManager.ProvidedNullableField<bool>(this, fieldNumber, this.counterJumpUp);
          return;
        case 6:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterJumpUpValue);
          return;
        case 7:
          OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this.counterPassedThreshold);
          return;
      }
      // Reached only for field numbers that belong to the base classes.
      base.OpenAccessEnhancedProvideField(fieldNumber);
    }

    /// <summary>
    /// Factory handed to RegisterType. It uses the ORM-only parameterless constructor, so the
    /// instance starts without a name or owner.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    private static PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new DiagEventDebounceCounterBased();
    }

    /// <summary>
    /// Runs once per type, before the first use of this class. Every accessor and both switch
    /// statements depend on the count it sets.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    static DiagEventDebounceCounterBased()
    {
      // Taken from the base type's total managed fields. It must be set before any field number is
      // computed, because every field number here adds this count.
      DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount = DiagEventDebounceAlgorithm.OpenAccessEnhancedGetManagedFieldCount();
      // OpenAccessEnhancedSlotCount has a static field initializer, and C# runs that before this
      // constructor body, so the array has 8 entries.
      PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[DiagEventDebounceCounterBased.OpenAccessEnhancedSlotCount];
      // Each entry finds its private backing field by reflection. Its array position must match
      // the offset used by the accessors, and the final string matches the descriptor name.
      fieldInfos[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterDecrementStepSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterDecrementStepSize");
      fieldInfos[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterFailedThreshold", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterFailedThreshold");
      fieldInfos[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterIncrementStepSize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterIncrementStepSize");
      fieldInfos[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterJumpDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterJumpDown");
      fieldInfos[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterJumpDownValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterJumpDownValue");
      fieldInfos[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterJumpUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterJumpUp");
      fieldInfos[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterJumpUpValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterJumpUpValue");
      fieldInfos[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(DiagEventDebounceCounterBased).GetField("counterPassedThreshold", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance  ), false, true, false, "CounterPassedThreshold");
      // The base type is registered as the persistent superclass.
      Type type = typeof(DiagEventDebounceAlgorithm);
      // No versioned type is supplied; null is passed to RegisterType.
      Type versioned = null;
      // Registration links the field list, the superclass and the creation factory to this type.
      PersistentClassesRegistry.RegisterType(typeof(DiagEventDebounceCounterBased), versioned, fieldInfos, type, OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Total managed fields up to and including this class. For example, 8 + 10 = 18 if the base
    /// type managed 10 fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return OpenAccessEnhancedSlotCount + DiagEventDebounceCounterBased.OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Builds an empty instance for the persistence layer and attaches the state manager before
    /// refreshing the flags. The accessors check both of these before they consult that manager.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
    {
      DiagEventDebounceCounterBased result = new DiagEventDebounceCounterBased();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Same steps as the overload above, without an object id.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
    {
      DiagEventDebounceCounterBased result = new DiagEventDebounceCounterBased();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// No field of this class needs extra handling after the base clone, because all eight values
    /// are nullable value types and are copied by value.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      DiagEventDebounceCounterBased shallowCopy = (DiagEventDebounceCounterBased)base.OpenAccessEnhancedMemberwiseClone();
      return shallowCopy;
    }

    /// <summary>
    /// Number of fields this class adds. It must equal the number of fieldInfos entries and the
    /// cases 0 to 7 in both switch statements.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)] private static int OpenAccessEnhancedSlotCount = 8;
    /// <summary>
    /// Set once by the static constructor from the base type's managed field count. Every field
    /// number in this class is this value plus an offset.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)] private static int OpenAccessEnhancedInheritedFieldCount;
    #endregion

  }
}
