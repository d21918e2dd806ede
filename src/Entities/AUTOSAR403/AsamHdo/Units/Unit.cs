/*
 * Represents a unit as a persistable model element. It holds an optional display-name object, an
 * SI-to-unit factor and offset exposed as nullable floats, and a reference to a physical
 * dimension. Callers reach these values through lazily built descriptors. Their delegates call
 * static accessor methods, which go through the Telerik OpenAccess state manager when one is
 * attached and use the backing field directly when none is. ReadFromXml and WriteToXml map the
 * four values to and from child elements in a fixed order, after the base element's own content.
 * The remaining members give the state manager numbered access to the fields: local numbers 0 to 3
 * are the four values and 4 to 7 are forwarded to the two float holders, all shifted by an
 * inherited field count set in the static constructor.
 */
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel;
using System.Xml;
using System;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units
{
  /// <summary>
  /// Marked persistent and registered with the OpenAccess runtime in the static constructor.
  /// Because it extends ARElement, its own managed fields are numbered after those of ARElement.
  /// </summary>
  [ContextID(101, 700, 141)]
  [Telerik.OpenAccess.Persistent]
  public class Unit : ARElement, IUnit, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Backing field for DisplayName, at local field number 0. It is accessed through
    /// OpenAccessEnhancedGetdisplayName and OpenAccessEnhancedSetdisplayName, so an attached state
    /// manager can supply or track its value.
    /// </summary>
    private SingleLanguageUnitNames displayName;
    /// <summary>
    /// Built on the first use of DisplayName and reused afterwards, so every call returns the same
    /// descriptor.
    /// </summary>
    private ICreateablePropertyDescriptor<ISingleLanguageUnitNames> displayNameDescriptor;

    /// <summary>
    /// Number of managed fields in ARElement, set once in the static constructor and added to every
    /// local field number. For example, with 20 inherited fields, displayName is field 20 and
    /// physicalDimensionRef is field 23.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Set to 8 in the static constructor, matching the local field numbers 0 to 7 handled by
    /// OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Gives a unit built by the name-and-owner constructor a factor of 1 and an offset of 0. Both
    /// values are set through the descriptors, so they pass through the static setters.
    /// </summary>
    private void Initialize(string name, BaseElement owner) 
    {
      this.FactorSiToUnit.Set(1f);
      this.OffsetSiToUnit.Set(0f);
    }
    
    /// <summary>
    /// Parameterless constructor for the persistence layer. OpenAccessEnhancedCreateInstance uses
    /// it to materialise instances, and it sets no default values.
    /// </summary>
    [global::System.Obsolete("Only ORM purposes")]
    protected Unit() 
    {
    }

    /// <summary>
    /// Builds a name from the owner and DefaultName through ElementNameHelper, then chains to the
    /// name-and-owner constructor, so Initialize runs here as well.
    /// </summary>
    public Unit(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) 
    {
    }
    
    /// <summary>
    /// Base text handed to ElementNameHelper.CreateNewDefaultName when a unit is created without an
    /// explicit name.
    /// </summary>
    private static string DefaultName
    {
      get 
      {
        const string name = "Unit";
        
        return name;
      }
    }

    /// <summary>
    /// The base constructor receives the name and owner before Initialize sets the factor and
    /// offset.
    /// </summary>
    public Unit(string name, BaseElement owner)
      : base(name, owner)
    {
      this.Initialize(name, owner);
    }

    /// <summary>
    /// Used by CreateElementForCopy. The source, new owner and copy protocol go to the base
    /// constructor, and this constructor adds no steps of its own.
    /// </summary>
    protected Unit(Unit source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Lazily builds and caches a descriptor with getter, setter and factory delegates. The factory
    /// creates a SingleLanguageUnitNames owned by this unit; ReadFromXml relies on it through
    /// SetNew when the element is present but no value exists yet.
    /// </summary>
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<ISingleLanguageUnitNames> DisplayName
    {
      get
      {
        if (this.displayNameDescriptor == null)
        {
          CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>.Checks checks = new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>.Checks();
          
          // Each delegate casts the owner back to Unit and calls a static accessor, so reads and
          // writes made through the descriptor stay visible to the state manager.
          CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames> localDisplayName = new CreateablePropertyDescriptor<ISingleLanguageUnitNames, SingleLanguageUnitNames>("DisplayName", this,
            delegate(BaseElement owner) { return OpenAccessEnhancedGetdisplayName((Unit) owner); },
            delegate(BaseElement owner, SingleLanguageUnitNames value) { OpenAccessEnhancedSetdisplayName((Unit) owner, value); },
            delegate(BaseElement owner) { return new SingleLanguageUnitNames(((Unit)owner)); },
            checks);

          this.displayNameDescriptor = localDisplayName;
        }

        return this.displayNameDescriptor;
      }
    }

    /// <summary>
    /// Holds the SI-to-unit factor at local field number 1; local numbers 4 and 5 are forwarded to
    /// it. Null is the state ReadFromXml starts from and the state WriteToXml skips.
    /// </summary>
    private ORFloat factorSiToUnit;
    private IPrimitiveDescriptor<float?> factorSiToUnitDescriptor;
    
    /// <summary>
    /// Converts between float? and ORFloat in both directions through the static accessors, and
    /// caches itself after first access like the other descriptors.
    /// </summary>
    [UncheckedGetter]
    public IPrimitiveDescriptor<float?> FactorSiToUnit
    {
      get
      {
        if (this.factorSiToUnitDescriptor == null)
        {
          PrimitiveDescriptor<float?>.Checks checks = new PrimitiveDescriptor<float?>.Checks();
          
          PrimitiveDescriptor<float?> localFactorSiToUnit = new PrimitiveDescriptor<float?>("FactorSiToUnit", this,
            delegate(BaseElement owner) { return (float?)OpenAccessEnhancedGetfactorSiToUnit((Unit) owner); },
            delegate(BaseElement owner, float? value) { OpenAccessEnhancedSetfactorSiToUnit((Unit) owner, (ORFloat)value); },
            checks);

          this.factorSiToUnitDescriptor = localFactorSiToUnit;
        }

        return this.factorSiToUnitDescriptor;
      }
    }

    /// <summary>
    /// Same layout as factorSiToUnit, but at local field number 2 with numbers 6 and 7 forwarded to
    /// it. It starts at 0 through Initialize.
    /// </summary>
    private ORFloat offsetSiToUnit;
    private IPrimitiveDescriptor<float?> offsetSiToUnitDescriptor;
    
    [UncheckedGetter]
    public IPrimitiveDescriptor<float?> OffsetSiToUnit
    {
      get
      {
        if (this.offsetSiToUnitDescriptor == null)
        {
          PrimitiveDescriptor<float?>.Checks checks = new PrimitiveDescriptor<float?>.Checks();
          
          PrimitiveDescriptor<float?> localOffsetSiToUnit = new PrimitiveDescriptor<float?>("OffsetSiToUnit", this,
            delegate(BaseElement owner) { return (float?)OpenAccessEnhancedGetoffsetSiToUnit((Unit) owner); },
            delegate(BaseElement owner, float? value) { OpenAccessEnhancedSetoffsetSiToUnit((Unit) owner, (ORFloat)value); },
            checks);

          this.offsetSiToUnitDescriptor = localOffsetSiToUnit;
        }

        return this.offsetSiToUnitDescriptor;
      }
    }

    /// <summary>
    /// Reference to a physical dimension at local field number 3. ReadFromXml sets it from a
    /// reference together with the package and local paths read from the element.
    /// </summary>
    private ObjectReference physicalDimensionRef;
    private IORPropertyDescriptor<IPhysicalDimension> physicalDimensionRefDescriptor;
    
    /// <summary>
    /// The descriptor delegates pass ObjectReference values in both directions. ReadFromXml uses
    /// its Clear and Set operations.
    /// </summary>
    [UncheckedGetter]
    public IORPropertyDescriptor<IPhysicalDimension> PhysicalDimensionRef
    {
      get
      {
        if (this.physicalDimensionRefDescriptor == null)
        {
          ORPropertyDescriptor<IPhysicalDimension>.Checks checks = new ORPropertyDescriptor<IPhysicalDimension>.Checks();
          
          ORPropertyDescriptor<IPhysicalDimension> localPhysicalDimensionRef = new ORPropertyDescriptor<IPhysicalDimension>("PhysicalDimensionRef", this,
            delegate(BaseElement owner) { return OpenAccessEnhancedGetphysicalDimensionRef((Unit) owner); },
            delegate(BaseElement owner, ObjectReference value) { OpenAccessEnhancedSetphysicalDimensionRef((Unit) owner, value); },
            checks);

          this.physicalDimensionRefDescriptor = localPhysicalDimensionRef;
        }

        return this.physicalDimensionRefDescriptor;
      }
    }

    /// <summary>
    /// Gives the copy machinery a new instance for the new owner by way of the protected copy
    /// constructor.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Unit(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Reads child elements in a fixed order after the base content: DISPLAY-NAME,
    /// FACTOR-SI-TO-UNIT, OFFSET-SI-TO-UNIT, then PHYSICAL-DIMENSION-REF. Each check looks only at
    /// the current element, so an element out of this order is not picked up by its check. Every
    /// value is cleared or reset before its check, so a missing element leaves that value empty
    /// instead of keeping an earlier one.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);

      if (reader.IsStartElement("DISPLAY-NAME", reader.NamespaceURI))
      {
        // Reuses an existing display-name object when there is one, so reading into a populated
        // unit fills the same instance.
        ARObject value = (ARObject)this.DisplayName.Value;
        if (value == null)
        {
          value = (ARObject)this.DisplayName.SetNew();
        }
        value.ReadFromXml(reader);
        // Runs after the nested read so the reader is positioned for the next sibling check.
        reader.SkipOutToNext();
      }
      else if (this.DisplayName.Value != null)
      {
        // With no DISPLAY-NAME element, any existing display name is removed.
        this.DisplayName.Clear();
      }
      // Resets the factor to null before the check. A unit read from XML without FACTOR-SI-TO-UNIT
      // therefore ends with null, not the 1 that Initialize set.
      this.FactorSiToUnit.Set(default(float?));
      if (reader.IsStartElement("FACTOR-SI-TO-UNIT", reader.NamespaceURI))
      {
        // An element with content or attributes is parsed with ReadElementContentAsFloat, which
        // throws on text that is not a number. A bare empty element such as <FACTOR-SI-TO-UNIT/>
        // is skipped, and the factor stays null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          this.FactorSiToUnit.Set(reader.ReadElementContentAsFloat());
        }
        else
        {
          reader.SkipOutToNext();
        }
      }
      // Handled like the factor: reset to null, parsed when content or attributes are present, and
      // skipped when the element is bare and empty.
      this.OffsetSiToUnit.Set(default(float?));
      if (reader.IsStartElement("OFFSET-SI-TO-UNIT", reader.NamespaceURI))
      {
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          this.OffsetSiToUnit.Set(reader.ReadElementContentAsFloat());
        }
        else
        {
          reader.SkipOutToNext();
        }
      }
      // Cleared first, so a missing element leaves no dimension reference set.
      this.PhysicalDimensionRef.Clear();
      if (reader.IsStartElement("PHYSICAL-DIMENSION-REF", reader.NamespaceURI))
      {
        string pkgPath, localPath;
        // The package and local paths read from the reference content are stored together with the
        // reference.
        this.PhysicalDimensionRef.Set(reader.ReadObjectReferenceContent(out pkgPath, out localPath), pkgPath, localPath);
      }
    }

    /// <summary>
    /// Writes after the base content, in the order ReadFromXml expects, so a written unit reads
    /// back. Values are taken from the static getters, except the number text, which comes from the
    /// descriptors.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);

      // A null display name produces no DISPLAY-NAME element at all.
      if (OpenAccessEnhancedGetdisplayName(this) != null)
      {
        writer.WriteStartElement("DISPLAY-NAME");
        ((ARObject)OpenAccessEnhancedGetdisplayName(this)).WriteToXml(writer);
        writer.WriteEndElement();
      }
      // Skips the factor when it equals the ORFloat built from a null float?, the value
      // ReadFromXml starts from.
      if (OpenAccessEnhancedGetfactorSiToUnit(this) != (ORFloat)default(float?))
      {
        // Formatted with invariant number info, so a factor of 0.5 is written as "0.5" even when
        // the thread culture uses a decimal comma.
        writer.WriteElementString("FACTOR-SI-TO-UNIT", this.FactorSiToUnit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      // The offset follows the same skip rule and number format as the factor.
      if (OpenAccessEnhancedGetoffsetSiToUnit(this) != (ORFloat)default(float?))
      {
        writer.WriteElementString("OFFSET-SI-TO-UNIT", this.OffsetSiToUnit.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      if (OpenAccessEnhancedGetphysicalDimensionRef(this) != null)
      {
        // A reference whose export path is null or empty is not written, even though the reference
        // object exists.
        if (!string.IsNullOrEmpty(OpenAccessEnhancedGetphysicalDimensionRef(this).ReferenceState.ExportInformation.Path))
        {
          writer.WriteObjectReference(OpenAccessEnhancedGetphysicalDimensionRef(this), "PHYSICAL-DIMENSION-REF");
        }
      }
    }

    /// <summary>
    /// Static getter used by the DisplayName descriptor and by WriteToXml. With a state manager
    /// attached, a field not yet loaded is fetched through GetObjectField; otherwise the backing
    /// field is returned directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static SingleLanguageUnitNames OpenAccessEnhancedGetdisplayName(Unit owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber))
          return (SingleLanguageUnitNames)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber, owner.displayName);
      }
      return owner.displayName;
    }

    /// <summary>
    /// Static setter. With a state manager, the change goes through SetObjectField along with the
    /// old value; without one, the field is assigned directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetdisplayName(Unit owner, SingleLanguageUnitNames value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 0 + OpenAccessEnhancedInheritedFieldCount, owner.displayName, value);
      else
        owner.displayName = value;
    }

    /// <summary>
    /// Static getter for the factor. It consults the state manager only when the flags are
    /// positive, a manager is present and the field is not loaded. On every path, the returned
    /// ORFloat has its state manager replaced with null and its struct flags set to zero before it
    /// is returned.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORFloat OpenAccessEnhancedGetfactorSiToUnit(Unit owner)
    {
      int flags = owner.OpenAccessEnhancedFlags;
      if (flags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber))
          {
            ORFloat value = (ORFloat)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber, owner.factorSiToUnit);
            value.OpenAccessEnhancedReplaceStateManager(null);
            value.OpenAccessEnhancedReplaceStructFlags((short)0);
            return value;
          }
        }
      }
      // Used when the field is loaded or unmanaged: the stored value is returned after the same
      // state manager and flag replacement.
      ORFloat result = owner.factorSiToUnit;
      result.OpenAccessEnhancedReplaceStateManager(null);
      result.OpenAccessEnhancedReplaceStructFlags((short)0);
      return result;
    }

    /// <summary>
    /// Static setter for the factor. With nonzero flags and a state manager, the change goes to
    /// SetObjectField. In every other case the field is assigned and then tied to this unit: it
    /// receives the unit's state manager and flags and is initialised as embedded at local number
    /// 4, the first of its two forwarded numbers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetfactorSiToUnit(Unit owner, ORFloat value)
    {
      int flags = owner.OpenAccessEnhancedFlags;
      if (flags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 1 + OpenAccessEnhancedInheritedFieldCount, owner.factorSiToUnit, value);
        }
        else {
          owner.factorSiToUnit = value;
          owner.factorSiToUnit.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
          owner.factorSiToUnit.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
          owner.factorSiToUnit.OpenAccessEnhancedInitEmbedded(4 + OpenAccessEnhancedInheritedFieldCount);
        }
      }
      else {
        owner.factorSiToUnit = value;
        owner.factorSiToUnit.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
        owner.factorSiToUnit.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
        owner.factorSiToUnit.OpenAccessEnhancedInitEmbedded(4 + OpenAccessEnhancedInheritedFieldCount);
      }
    }

    /// <summary>
    /// Same logic as the factor getter, using local field number 2.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ORFloat OpenAccessEnhancedGetoffsetSiToUnit(Unit owner)
    {
      int flags = owner.OpenAccessEnhancedFlags;
      if (flags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber))
          {
            ORFloat value = (ORFloat)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber, owner.offsetSiToUnit);
            value.OpenAccessEnhancedReplaceStateManager(null);
            value.OpenAccessEnhancedReplaceStructFlags((short)0);
            return value;
          }
        }
      }
      ORFloat result = owner.offsetSiToUnit;
      result.OpenAccessEnhancedReplaceStateManager(null);
      result.OpenAccessEnhancedReplaceStructFlags((short)0);
      return result;
    }

    /// <summary>
    /// Same logic as the factor setter, using local field number 2 and embedded base number 6.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetoffsetSiToUnit(Unit owner, ORFloat value)
    {
      int flags = owner.OpenAccessEnhancedFlags;
      if (flags != 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
        {
          stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 2 + OpenAccessEnhancedInheritedFieldCount, owner.offsetSiToUnit, value);
        }
        else {
          owner.offsetSiToUnit = value;
          owner.offsetSiToUnit.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
          owner.offsetSiToUnit.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
          owner.offsetSiToUnit.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
        }
      }
      else {
        owner.offsetSiToUnit = value;
        owner.offsetSiToUnit.OpenAccessEnhancedReplaceStateManager(owner.OpenAccessEnhancedStateManager);
        owner.offsetSiToUnit.OpenAccessEnhancedReplaceStructFlags(owner.OpenAccessEnhancedFlags);
        owner.offsetSiToUnit.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
      }
    }

    /// <summary>
    /// Reference getter with the same load-on-demand steps as the display-name getter, at local
    /// field number 3.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static ObjectReference OpenAccessEnhancedGetphysicalDimensionRef(Unit owner)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
      {
        int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
        if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber))
          return (ObjectReference)stateManager.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), fieldNumber, owner.physicalDimensionRef);
      }
      return owner.physicalDimensionRef;
    }

    /// <summary>
    /// Reference setter. It goes through SetObjectField when a state manager is attached and
    /// assigns the field otherwise.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetphysicalDimensionRef(Unit owner, ObjectReference value)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (stateManager != null)
        stateManager.SetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(owner), 3 + OpenAccessEnhancedInheritedFieldCount, owner.physicalDimensionRef, value);
      else
        owner.physicalDimensionRef = value;
    }

    /// <summary>
    /// Called by the state manager to store a value into the field with the given absolute number.
    /// Subtracting the inherited count gives the local number. For example, with 20 inherited
    /// fields, field 25 maps to 5 and is forwarded to factorSiToUnit, while field 12 maps to -8 and
    /// goes to ARElement.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.displayName = (SingleLanguageUnitNames)OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
          return;
        case 1:
          {
            object value = OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
            // A null replacement leaves the current factor unchanged. A non-null one is stored,
            // tied to this unit's state manager and flags, and initialised again as embedded at
            // number 4.
            if (value == null)
              return;
            this.factorSiToUnit = (ORFloat)value;
            factorSiToUnit.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
            factorSiToUnit.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
            factorSiToUnit.OpenAccessEnhancedInitEmbedded(4 + OpenAccessEnhancedInheritedFieldCount);
            return;
          }
        case 2:
          {
            object value = OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
            if (value == null)
              return;
            this.offsetSiToUnit = (ORFloat)value;
            offsetSiToUnit.OpenAccessEnhancedReplaceStateManager(OpenAccessEnhancedStateManager);
            offsetSiToUnit.OpenAccessEnhancedReplaceStructFlags(OpenAccessEnhancedFlags);
            offsetSiToUnit.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
            return;
          }
        case 3:
          this.physicalDimensionRef = (ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
          return;
        // Numbers 4 and 5 belong to the factor holder, which receives the absolute field number
        // unchanged.
        case 4:
        case 5:
          factorSiToUnit.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        case 6:
        case 7:
          offsetSiToUnit.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
        // Numbers outside 0 to 7, including the negative results for inherited fields, are handled
        // by ARElement.
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    }

    /// <summary>
    /// Counterpart of OpenAccessEnhancedReplaceField: it hands the current value of the numbered
    /// field to the state manager, using the same mapping of local numbers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this.displayName);
          return;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this.factorSiToUnit);
          return;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this.offsetSiToUnit);
          return;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this.physicalDimensionRef);
          return;
        case 4:
        case 5:
          factorSiToUnit.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        case 6:
        case 7:
          offsetSiToUnit.OpenAccessEnhancedProvideField(fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    }
    
    /// <summary>
    /// Factory registered with the persistent classes registry. It returns a new Unit created
    /// through the parameterless constructor.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit();
    }
    
    /// <summary>
    /// Runs once before the type is used. The inherited count is taken from ARElement here, before
    /// any field number can be computed from it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static Unit()
    {
      OpenAccessEnhancedSlotCount = 8;
      OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement.OpenAccessEnhancedGetManagedFieldCount();
      // Registers four persistent fields by looking up their private names through reflection.
      // Each name passed to GetField must match its field declaration exactly, or GetField returns
      // null.
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openaccessFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
      openaccessFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit).GetField("displayName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, @"DisplayName");
      openaccessFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit).GetField("factorSiToUnit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, null);
      openaccessFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit).GetField("offsetSiToUnit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, null);
      openaccessFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit).GetField("physicalDimensionRef", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, @"PhysicalDimensionRef");
      global::System.Type superclass = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARElement);
      global::System.Type parentclass = null;
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.Unit), parentclass, openaccessFields, superclass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }

    /// <summary>
    /// Reports the 8 local fields plus the inherited ones. This follows the same pattern this class
    /// uses when it takes its own starting number from
    /// ARElement.OpenAccessEnhancedGetManagedFieldCount.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      return 8 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// After the base replaces the state manager, both float holders are initialised again as
    /// embedded at 4 and 6 and given the new manager, so they stay in step with the unit.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      base.OpenAccessEnhancedReplaceStateManager(stateManager);
      Unit thisObject = this;
      thisObject.factorSiToUnit.OpenAccessEnhancedInitEmbedded(4 + OpenAccessEnhancedInheritedFieldCount);
      thisObject.factorSiToUnit.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
      thisObject.offsetSiToUnit.OpenAccessEnhancedInitEmbedded(6 + OpenAccessEnhancedInheritedFieldCount);
      thisObject.offsetSiToUnit.OpenAccessEnhancedReplaceStateManager(this.OpenAccessEnhancedStateManager);
    }

    /// <summary>
    /// Passes the unit's current flags down to both float holders after the base updates them.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
      base.OpenAccessEnhancedReplaceFlags();
      this.factorSiToUnit.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
      this.offsetSiToUnit.OpenAccessEnhancedReplaceStructFlags(this.OpenAccessEnhancedFlags);
    }
  }
}
