/*
 * Models an element that owns up to two optional child objects: a mode-group instance reference
 * and a variation point. Each child sits in a private field and is reached through a property
 * descriptor built on first use. The descriptor's getter and setter go through static accessors,
 * which route through the Telerik OpenAccess state manager when the object is attached to one and
 * use the plain field otherwise. ReadFromXml and WriteToXml map the children to the
 * MODE-GROUP-IREF and VARIATION-POINT elements, in that order, after the inherited Identifiable
 * content. The static constructor registers both fields with OpenAccess, and their field numbers
 * come after the ones Identifiable already counts.
 */
using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
  [ContextIDAttribute(101, 700, 293)]
  [Telerik.OpenAccess.PersistentAttribute]
  public class ModeSwitchPoint : Identifiable, IModeSwitchPoint, IIdentifiable, IMultilanguageReferrable, GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, ISdxRef, IReferrableRef, CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, IValueRef, IReferrable, IComparable<IReferrable>, IARObject, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    /// <summary>
    /// Backing field for the mode-group reference, at local managed slot 0. Outside the persistence
    /// callbacks it is read and written only through OpenAccessEnhancedGetmodeGroupIref and
    /// OpenAccessEnhancedSetmodeGroupIref, so an attached state manager sees every access.
    /// </summary>
    private PModeGroupInAtomicSwcInstanceRef modeGroupIref;
    /// <summary>
    /// Cached descriptor that stays null until ModeGroupIref is first read, then is reused.
    /// </summary>
    private ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> modeGroupIrefDescriptor;
    /// <summary>
    /// Backing field for the variation point, at local managed slot 1, accessed the same way as
    /// modeGroupIref.
    /// </summary>
    private VariationPoint variationPoint;
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;
    /// <summary>
    /// Managed field count of Identifiable and its bases, set in the static constructor. Local
    /// slots are added to it to form absolute field numbers: if Identifiable reports 10,
    /// modeGroupIref is field 10 and variationPoint is field 11.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Number of fields this class adds, the same two that the static constructor registers and
    /// OpenAccessEnhancedGetManagedFieldCount counts.
    /// </summary>
    private static readonly int OpenAccessEnhancedSlotCount = 2;

    /// <summary>
    /// Base text handed to ElementNameHelper.CreateNewDefaultName by the owner-only constructor.
    /// </summary>
    private static string DefaultName
    {
      get
      {
        string p = "ModeSwitchPoint";
        return p;
      }
    }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef> ModeGroupIref
    {
      get
      {
        // The descriptor is built on the first read and kept, so every later call returns the same
        // instance.
        if (this.modeGroupIrefDescriptor == null)
        {
          CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>.Checks checks = new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>.Checks();
          // Three delegates are passed: a getter and a setter that go through the
          // state-manager-aware static accessors, and a factory that constructs a new
          // PModeGroupInAtomicSwcInstanceRef owned by this element.
          CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef> createablePropertyDescriptor = new CreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef, PModeGroupInAtomicSwcInstanceRef>("ModeGroupIref", this, (Func<BaseElement, PModeGroupInAtomicSwcInstanceRef>) (owner => OpenAccessEnhancedGetmodeGroupIref((ModeSwitchPoint) owner)), (Action<BaseElement, PModeGroupInAtomicSwcInstanceRef>) ((owner, value) => OpenAccessEnhancedSetmodeGroupIref((ModeSwitchPoint) owner, value)), (Func<BaseElement, PModeGroupInAtomicSwcInstanceRef>) (owner => new PModeGroupInAtomicSwcInstanceRef((BaseElement) (ModeSwitchPoint) owner)), checks, true, true);
          this.modeGroupIrefDescriptor = (ICreateablePropertyDescriptor<IPModeGroupInAtomicSwcInstanceRef>) createablePropertyDescriptor;
        }
        return this.modeGroupIrefDescriptor;
      }
    }

    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (this.variationPointDescriptor == null)
        {
          CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
          // Built like the ModeGroupIref descriptor, but over the variationPoint accessors; the
          // last constructor flag is false here, where it is true there.
          CreateablePropertyDescriptor<IVariationPoint, VariationPoint> createablePropertyDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, (Func<BaseElement, VariationPoint>) (owner => OpenAccessEnhancedGetvariationPoint((ModeSwitchPoint) owner)), (Action<BaseElement, VariationPoint>) ((owner, value) => OpenAccessEnhancedSetvariationPoint((ModeSwitchPoint) owner, value)), (Func<BaseElement, VariationPoint>) (owner => new VariationPoint((BaseElement) (ModeSwitchPoint) owner)), checks, true, false);
          this.variationPointDescriptor = (ICreateablePropertyDescriptor<IVariationPoint>) createablePropertyDescriptor;
        }
        return this.variationPointDescriptor;
      }
    }

    /// <summary>
    /// Leaves name and owner unset; OpenAccessEnhancedCreateInstance and both
    /// OpenAccessEnhancedNewInstance overloads use it to get an empty instance.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected ModeSwitchPoint()
    {
    }

    /// <summary>
    /// Derives a name from the owner and DefaultName through ElementNameHelper, then delegates to
    /// the named constructor.
    /// </summary>
    public ModeSwitchPoint(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName((IBaseElement) owner, DefaultName, (string) null), owner)
    {
    }

    public ModeSwitchPoint(string name, BaseElement owner) : base(name, owner)
    {
    }

    /// <summary>
    /// Used by CreateElementForCopy; this constructor passes everything to the Identifiable copy
    /// constructor and sets neither child field itself.
    /// </summary>
    protected ModeSwitchPoint(ModeSwitchPoint source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((Identifiable) source, newOwner, copyProtocol)
    {
    }

    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return (BaseElement) new ModeSwitchPoint(this, newOwner, copyProtocol);
    }

    /// <summary>
    /// Base content is read first, so the reader then stands at this class's first child element.
    /// Each child element must appear in the order MODE-GROUP-IREF, then VARIATION-POINT, and both
    /// are matched in the reader's current namespace. An existing child is reused, and a new one is
    /// created only when none is present. When an element is absent, an existing child is cleared,
    /// so reading into a populated object leaves it matching the XML.
    /// </summary>
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
    {
      base.ReadFromXml(reader, header);
      if (reader.IsStartElement("MODE-GROUP-IREF", reader.NamespaceURI))
      {
        ARObject arObject = (ARObject) this.ModeGroupIref.Value;
        if (arObject == null)
          arObject = (ARObject) this.ModeGroupIref.SetNew();
        arObject.ReadFromXml(reader);
        // Moves the reader past the element just read before the VARIATION-POINT check looks at
        // the next start element.
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (this.ModeGroupIref.Value != null)
        this.ModeGroupIref.Clear();
      // Same pattern as the mode-group block; when VARIATION-POINT is missing and no child exists,
      // there is nothing left to do and the method returns.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        ARObject arObject = (ARObject) this.VariationPoint.Value;
        if (arObject == null)
          arObject = (ARObject) this.VariationPoint.SetNew();
        arObject.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else
      {
        if (this.VariationPoint.Value == null)
          return;
        this.VariationPoint.Clear();
      }
    }

    /// <summary>
    /// Writes the base content, then each child only when it is non-null, in the order ReadFromXml
    /// expects. A child left out here is cleared when the XML is read back into an existing object.
    /// The fields are read through the static accessors so that values not yet loaded are fetched
    /// from the state manager.
    /// </summary>
    public override void WriteToXml(XmlWriter writer)
    {
      base.WriteToXml(writer);
      if (OpenAccessEnhancedGetmodeGroupIref(this) != null)
      {
        writer.WriteStartElement("MODE-GROUP-IREF");
        OpenAccessEnhancedGetmodeGroupIref(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (OpenAccessEnhancedGetvariationPoint(this) == null)
        return;
      writer.WriteStartElement("VARIATION-POINT");
      ((ARObject) OpenAccessEnhancedGetvariationPoint(this)).WriteToXml(writer);
      writer.WriteEndElement();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static PModeGroupInAtomicSwcInstanceRef OpenAccessEnhancedGetmodeGroupIref(ModeSwitchPoint owner)
    {
      // A detached object has no state manager, and the field is returned directly.
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        // Local slot 0 is shifted past the inherited fields to give the absolute field number the
        // state manager uses.
        int index = 0 + ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount;
        // Only an unloaded field goes to the state manager, which receives the current field value
        // as well; a loaded field falls through to the direct return.
        if (!openAccessEnhancedStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index))
          return (PModeGroupInAtomicSwcInstanceRef) openAccessEnhancedStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index, (object) owner.modeGroupIref);
      }
      return owner.modeGroupIref;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetmodeGroupIref(ModeSwitchPoint owner, PModeGroupInAtomicSwcInstanceRef value)
    {
      // When attached, SetObjectField receives both the old and the new value and this method does
      // not assign the field; the field is written directly only when no state manager exists.
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int index = 0 + ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount;
        openAccessEnhancedStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index, (object) owner.modeGroupIref, (object) value);
      }
      else
        owner.modeGroupIref = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static VariationPoint OpenAccessEnhancedGetvariationPoint(ModeSwitchPoint owner)
    {
      // Same scheme as OpenAccessEnhancedGetmodeGroupIref, but for local slot 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int index = 1 + ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount;
        if (!openAccessEnhancedStateManager.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index))
          return (VariationPoint) openAccessEnhancedStateManager.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index, (object) owner.variationPoint);
      }
      return owner.variationPoint;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetvariationPoint(ModeSwitchPoint owner, VariationPoint value)
    {
      // Same scheme as OpenAccessEnhancedSetmodeGroupIref, but for local slot 1.
      Telerik.OpenAccess.SPI.dataobjects.StateManager openAccessEnhancedStateManager = owner.OpenAccessEnhancedStateManager;
      if (openAccessEnhancedStateManager != null)
      {
        int index = 1 + ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount;
        openAccessEnhancedStateManager.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) owner, index, (object) owner.variationPoint, (object) value);
      }
      else
        owner.variationPoint = value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      // The state manager pushes a value into a field chosen by its absolute number. With an
      // inherited count of 10, field 11 maps to case 1 and sets variationPoint, while field 3 maps
      // to -7 and goes to the base class.
      switch (fieldNumber - ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.modeGroupIref = (PModeGroupInAtomicSwcInstanceRef) this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
          break;
        case 1:
          this.variationPoint = (VariationPoint) this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      // The reverse of OpenAccessEnhancedReplaceField: hands the current value of the numbered
      // field to the state manager, and passes numbers outside this class's two slots to the base.
      switch (fieldNumber - ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, (object) this.modeGroupIref);
          break;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) this, fieldNumber, (object) this.variationPoint);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      // Registered as the creation callback in the static constructor.
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) new ModeSwitchPoint();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    static ModeSwitchPoint()
    {
      // This count must be set before anything computes field numbers, because every accessor and
      // both switches add it to their local slot.
      OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
      // The array order must match the local slots: entry 0 is modeGroupIref and entry 1 is
      // variationPoint. The field lookups use the private field names, so renaming either field
      // makes GetField return null.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      registryFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (ModeSwitchPoint).GetField("modeGroupIref", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "ModeGroupIref");
      registryFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((FieldInfo) typeof (ModeSwitchPoint).GetField("variationPoint", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "VariationPoint");
      System.Type baseType = typeof (Identifiable);
      System.Type constantsHolder = (System.Type) null;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (ModeSwitchPoint), constantsHolder, registryFields, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ModeSwitchPoint.OpenAccessEnhancedCreateInstance));
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Reports this class's total so that a subclass can offset its own slots, the same way this
      // class offsets its slots by Identifiable's count.
      return 2 + ModeSwitchPoint.OpenAccessEnhancedInheritedFieldCount;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      // Starts from the ORM constructor, then attaches the given state manager and resets the
      // flags before returning.
      ModeSwitchPoint modeSwitchPoint = new ModeSwitchPoint();
      modeSwitchPoint.OpenAccessEnhancedReplaceStateManager(stateManager);
      modeSwitchPoint.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) modeSwitchPoint;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      // Same steps as the overload above.
      ModeSwitchPoint modeSwitchPoint = new ModeSwitchPoint();
      modeSwitchPoint.OpenAccessEnhancedReplaceStateManager(stateManager);
      modeSwitchPoint.OpenAccessEnhancedReplaceFlags();
      return (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable) modeSwitchPoint;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // Returns the base clone unchanged and does nothing extra for this class's two fields.
      ModeSwitchPoint modeSwitchPoint = (ModeSwitchPoint) base.OpenAccessEnhancedMemberwiseClone();
      return (object) modeSwitchPoint;
    }
  }
}
