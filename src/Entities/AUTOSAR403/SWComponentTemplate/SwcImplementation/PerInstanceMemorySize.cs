/*
 * Models an AUTOSAR per-instance memory size record as a persistent entity with four stored
 * values: an optional alignment, a reference to a per-instance memory, a size variation point and
 * a variation point. Callers reach each value through a descriptor that is built on first use. The
 * descriptor's getter and setter lambdas call the static OpenAccessEnhanced accessors. Those
 * accessors route through the Telerik OpenAccess state manager when one is attached and use the
 * plain field otherwise. ReadFromXml and WriteToXml map the same values to the ALIGNMENT,
 * PER-INSTANCE-MEMORY-REF, SIZE and VARIATION-POINT child elements in that fixed order. The static
 * constructor registers the fields with the ORM, numbering them after the base class's managed
 * fields.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation
{
  using System;
  using System.ComponentModel;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
  using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

  /// <summary>
  /// Marks the class for the OpenAccess runtime; the region at the end of the class supplies the
  /// per-field hooks that the runtime calls.
  /// </summary>
  [Telerik.OpenAccess.Persistent]
  [ContextID(101, 700, 356)]
  public class PerInstanceMemorySize : ARObject, IPerInstanceMemorySize
  {
    /// <summary>
    /// Backing fields for the four persisted values. The accessors, ReplaceField, ProvideField and
    /// the static registration all number them 0 to 3 in this order after the inherited fields.
    /// Each field is paired with the descriptor that is cached for it below.
    /// </summary>
    private uint? alignment;
    private IPrimitiveDescriptor<uint?> alignmentDescriptor;
    private ObjectReference perInstanceMemoryRef;
    private IORPropertyDescriptor<IPerInstanceMemory> perInstanceMemoryRefDescriptor;
    private PositiveIntegerValueVariationPoint size;
    private ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> sizeDescriptor;
    private VariationPoint variationPoint;
    private ICreateablePropertyDescriptor<IVariationPoint> variationPointDescriptor;

    /// <summary>
    /// Used by the ORM and by the instance factories at the end of the class, which attach a state
    /// manager after construction.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected PerInstanceMemorySize()
    {
    }
    
    /// <summary>
    /// Creates an element under the given owner; this class's four fields start out null.
    /// </summary>
    public PerInstanceMemorySize(BaseElement owner):base(owner)
    {
    }
    
    /// <summary>
    /// Copy constructor reached through CreateElementForCopy; its body copies none of this class's
    /// four fields itself.
    /// </summary>
    protected PerInstanceMemorySize(PerInstanceMemorySize source, IBaseElement newOwner, ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol)
    {
    }

    [UncheckedGetter]
    public IPrimitiveDescriptor<uint?> Alignment
    {
      get
      {
        // The descriptor is built on first access and then cached, so later calls return the same
        // instance. Its lambdas cast the owner back to this type and go through the static
        // accessors, so every read and write passes the state-manager checks.
        if (alignmentDescriptor == null)
        {
          var __checks = new PrimitiveDescriptor<uint?>.Checks();
          
          var __primitiveDescriptor = new PrimitiveDescriptor<uint?>("Alignment", this, owner => OpenAccessEnhancedGetalignment((PerInstanceMemorySize) owner), (owner, value) => OpenAccessEnhancedSetalignment((PerInstanceMemorySize) owner, value), __checks, true, true);
          alignmentDescriptor = __primitiveDescriptor;
        }
        
        return alignmentDescriptor;
      }
    }
    
    [UncheckedGetter]
    public IORPropertyDescriptor<IPerInstanceMemory> PerInstanceMemoryRef
    {
      get
      {
        // Same build-once-and-cache pattern as Alignment, backed by the field 1 accessors.
        if (perInstanceMemoryRefDescriptor == null)
        {
          var __checks = new ORPropertyDescriptor<IPerInstanceMemory>.Checks();
          
          var __oRPropertyDescriptor = new ORPropertyDescriptor<IPerInstanceMemory>("PerInstanceMemoryRef", this, owner => OpenAccessEnhancedGetperInstanceMemoryRef((PerInstanceMemorySize) owner), (owner, value) => OpenAccessEnhancedSetperInstanceMemoryRef((PerInstanceMemorySize) owner, value), __checks, true, true);
          perInstanceMemoryRefDescriptor = __oRPropertyDescriptor;
        }
        
        return perInstanceMemoryRefDescriptor;
      }
    }
    
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint> Size
    {
      get
      {
        // Same pattern, backed by the field 2 accessors.
        if (sizeDescriptor == null)
        {
          var __checks = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>.Checks();
          
          // The third lambda is the factory that SetNew uses: it creates a new
          // PositiveIntegerValueVariationPoint owned by this element.
          var __createablePropertyDescriptor = new CreateablePropertyDescriptor<IPositiveIntegerValueVariationPoint, PositiveIntegerValueVariationPoint>("Size", this, owner => OpenAccessEnhancedGetsize((PerInstanceMemorySize) owner), (owner, value) => OpenAccessEnhancedSetsize((PerInstanceMemorySize) owner, value), owner => new PositiveIntegerValueVariationPoint((PerInstanceMemorySize) owner), __checks, true, true);
          sizeDescriptor = __createablePropertyDescriptor;
        }
        
        return sizeDescriptor;
      }
    }
    
    [UncheckedGetter]
    public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
    {
      get
      {
        if (variationPointDescriptor == null)
        {
          var __checks = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>.Checks();
          
          // Same pattern as Size, except that the last constructor flag is false where the other
          // three descriptors pass true.
          var __createablePropertyDescriptor = new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>("VariationPoint", this, owner => OpenAccessEnhancedGetvariationPoint((PerInstanceMemorySize) owner), (owner, value) => OpenAccessEnhancedSetvariationPoint((PerInstanceMemorySize) owner, value), owner => new VariationPoint((PerInstanceMemorySize) owner), __checks, true, false);
          variationPointDescriptor = __createablePropertyDescriptor;
        }
        
        return variationPointDescriptor;
      }
    }
    
    /// <summary>
    /// Builds the copy through the protected copy constructor, passing on the new owner and the
    /// copy protocol.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PerInstanceMemorySize(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
    {
      // The base reads its own content first, and only then are this class's children checked.
      // IsStartElement tests only the current element, so each child is recognised only in the
      // order ALIGNMENT, PER-INSTANCE-MEMORY-REF, SIZE, VARIATION-POINT.
      base.ReadFromXml(reader, header);
      // Reset to null first, so a document without ALIGNMENT leaves no value behind from an
      // earlier state.
      Alignment.Set(null);
      if (reader.IsStartElement("ALIGNMENT", reader.NamespaceURI))
      {
        // An element with content or attributes is parsed by ReadCustomUInt. A bare empty tag with
        // no attributes is skipped, and alignment stays null.
        if (!reader.IsEmptyElement || reader.HasAttributes)
        {
          Alignment.Set(XmlReaderHelper.ReadCustomUInt(reader));
        }
        else
        {
          XmlReaderHelper.SkipOutToNext(reader);
        }
      }
      
      // Cleared unconditionally for the same reason as alignment. Set receives the reference
      // content plus the two strings returned through the out parameters.
      PerInstanceMemoryRef.Clear();
      if (reader.IsStartElement("PER-INSTANCE-MEMORY-REF", reader.NamespaceURI))
      {
        string __ddp;
        string __rfp;
        PerInstanceMemoryRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out __ddp, out __rfp), __ddp, __rfp);
      }
      
      if (reader.IsStartElement("SIZE", reader.NamespaceURI))
      {
        // An existing size object is reused and refilled in place; SetNew creates one through the
        // descriptor's factory only when none exists.
        ARObject __p = (ARObject)(object)Size.Value;
        if (__p == null)
        {
          __p = (ARObject)(object)Size.SetNew();
        }
        // The child reads its own content, then SkipOutToNext advances the reader before the
        // VARIATION-POINT check runs.
        __p.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (Size.Value != null)
      {
        // When SIZE is absent, any existing size object is removed, so the element matches the
        // document.
        Size.Clear();
      }
      
      // VARIATION-POINT goes through the same reuse-or-create, read and clear-if-absent steps as
      // SIZE.
      if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI))
      {
        ARObject __p = (ARObject)(object)VariationPoint.Value;
        if (__p == null)
        {
          __p = (ARObject)(object)VariationPoint.SetNew();
        }
        __p.ReadFromXml(reader);
        XmlReaderHelper.SkipOutToNext(reader);
      }
      else if (VariationPoint.Value != null)
      {
        VariationPoint.Clear();
      }
    }
    
    public override void WriteToXml(System.Xml.XmlWriter writer)
    {
      // Base content is written first, in the same order that ReadFromXml consumes it. Values are
      // read through the static accessors rather than the descriptors.
      base.WriteToXml(writer);
      // Alignment is written only when it has a value, formatted with the invariant culture so the
      // text does not depend on the current locale.
      if (OpenAccessEnhancedGetalignment(this).HasValue)
      {
        writer.WriteElementString("ALIGNMENT", OpenAccessEnhancedGetalignment(this).Value.ToString((System.IFormatProvider)System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      if (OpenAccessEnhancedGetperInstanceMemoryRef(this) != null)
      {
        var __referenceState = OpenAccessEnhancedGetperInstanceMemoryRef(this).ReferenceState;
        var __exportInformation = __referenceState.ExportInformation;
        // A reference whose export path is null or empty is left out of the output, even though
        // the field itself is set.
        if (!string.IsNullOrEmpty(__exportInformation.Path))
        {
          XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetperInstanceMemoryRef(this), "PER-INSTANCE-MEMORY-REF");
        }
      }
      // Size and variation point are written as wrapper elements whose content comes from each
      // child's own WriteToXml; a null value produces no element.
      if (OpenAccessEnhancedGetsize(this) != null)
      {
        writer.WriteStartElement("SIZE");
        OpenAccessEnhancedGetsize(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
      if (OpenAccessEnhancedGetvariationPoint(this) != null)
      {
        writer.WriteStartElement("VARIATION-POINT");
        OpenAccessEnhancedGetvariationPoint(this).WriteToXml(writer);
        writer.WriteEndElement();
      }
    }
    
    #region Open access magic

    /// <summary>
    /// Count of managed fields in the base class, assigned once in the static constructor. This
    /// class's field numbers are this value plus 0 to 3.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;
    
    /// <summary>
    /// Returns the alignment. The state manager loads field 0 only when the flags are above zero, a
    /// manager is attached and the field is not yet loaded; otherwise the raw field is returned.
    /// Example: with 5 inherited fields, alignment is field number 5.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static uint? OpenAccessEnhancedGetalignment(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner)
    {
      if(owner.OpenAccessEnhancedFlags > 0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fnr = 0 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            return sm.GetNullableField<uint>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fnr, owner.alignment);
          }
        }
      } 
      return owner.alignment; 
    }
    
    /// <summary>
    /// When the flags are nonzero and a manager is attached, the manager receives both the old and
    /// the new value, and this method does not assign the field. Otherwise the field is set
    /// directly.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public static void OpenAccessEnhancedSetalignment(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner, uint? value)
    {
      if(owner.OpenAccessEnhancedFlags != 0)
      { 
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          sm.SetNullableField<uint>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.alignment, value);
          return;
        }  
      }
      owner.alignment=value;
    }
    
    
    /// <summary>
    /// Unlike the alignment getter, this one checks only for an attached state manager, not the
    /// flags, before lazy-loading field 1.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetperInstanceMemoryRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner)
    {
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fnr = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            return (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fnr, owner.perInstanceMemoryRef);
          }
        }
      } 
      return owner.perInstanceMemoryRef; 
    }
    
    /// <summary>
    /// Hands the old and new reference to the state manager when one is attached and returns; the
    /// field is assigned directly only when no manager is present.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public static void OpenAccessEnhancedSetperInstanceMemoryRef(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
    { 
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if(sm != null)
      {
        sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.perInstanceMemoryRef, value);
        return;
      }  
      owner.perInstanceMemoryRef=value;
    }
    
    
    /// <summary>
    /// Same lazy-load pattern as the reference getter, for field 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint OpenAccessEnhancedGetsize(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner)
    {
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fnr = 2 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fnr, owner.size);
          }
        }
      } 
      return owner.size; 
    }
    
    /// <summary>
    /// Same routing as the reference setter, for field 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public static void OpenAccessEnhancedSetsize(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint value)
    { 
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if(sm != null)
      {
        sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.size, value);
        return;
      }  
      owner.size=value;
    }
    
    
    /// <summary>
    /// Same lazy-load pattern, for field 3.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint OpenAccessEnhancedGetvariationPoint(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner)
    {
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if(sm != null)
        {
          int fnr = 3 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.IsLoaded(owner, fnr))
          {
            return (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)sm.GetObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fnr, owner.variationPoint);
          }
        }
      } 
      return owner.variationPoint; 
    }
    
    /// <summary>
    /// Same routing as the other object setters, for field 3.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
    public static void OpenAccessEnhancedSetvariationPoint(global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize owner, torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint value)
    { 
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
      if(sm != null)
      {
        sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner.variationPoint, value);
        return;
      }  
      owner.variationPoint=value;
    }
    
    /// <summary>
    /// Called by the state manager to store a value into a field. Subtracting the inherited count
    /// turns the absolute number into 0 to 3; for example, with 5 inherited fields, number 7 maps
    /// to case 2 (size). Any other number belongs to the base class and is passed on.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          this.alignment = (uint?)OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber);
          break;
        case 1:
          this.perInstanceMemoryRef = (global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 2:
          this.size = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.PositiveIntegerValueVariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        case 3:
          this.variationPoint = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling.VariationPoint)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          break;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          break;
      }
    }

    /// <summary>
    /// Reverse of ReplaceField: it hands the raw field value to the state manager. It uses the same
    /// numbering, so both switches have to stay in step with each other and with the registration
    /// array.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]		
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
      switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, alignment);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, perInstanceMemoryRef);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, size);
          break;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, variationPoint);
          break;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          break;
      }
    }
    
    /// <summary>
    /// Runs once before the type is first used. The infos array order must match field offsets 0 to
    /// 3. The names given to GetField must equal the private field names, because GetField returns
    /// null for a name that does not exist.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static PerInstanceMemorySize()
    {
      OpenAccessEnhancedSlotCount = 4;
      // The offset comes from ARObject's managed field count, and ARObject is also the superclass
      // passed to RegisterType.
      OpenAccessEnhancedInheritedFieldCount = GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
      // Among the four entries, only alignment passes true as the third constructor argument.
      infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize).GetField("alignment", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), false, true, false, "Alignment");
      infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize).GetField("perInstanceMemoryRef", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), false, false, false, "PerInstanceMemoryRef");
      infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize).GetField("size", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), false, false, false, "Size");
      infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize).GetField("variationPoint", System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.Instance), false, false, false, "VariationPoint");
      Type superClass = typeof(GenericStructure.GeneralTemplateClasses.ARObject);
      Type interfaceClass = null;
      // Registers the type with no interface type and with OpenAccessEnhancedCreateInstance as the
      // factory for empty instances.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize), interfaceClass, infos, superClass, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    
    /// <summary>
    /// Reports this class's fields plus the inherited ones, the same count this class reads from
    /// ARObject to start its own numbering. For example, with 5 inherited fields it returns 9.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
        return 4 + OpenAccessEnhancedInheritedFieldCount;
    }
    
    /// <summary>
    /// Both overloads create an instance with the ORM constructor, attach the given state manager
    /// and then refresh the flags.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
    {
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize dest = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize();
      dest.OpenAccessEnhancedReplaceStateManager(stateManager);
      dest.OpenAccessEnhancedReplaceFlags();
      return dest;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize dest = new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize();
      dest.OpenAccessEnhancedReplaceStateManager(stateManager);
      dest.OpenAccessEnhancedReplaceFlags();
      return dest;
    }
    
    /// <summary>
    /// Factory registered in the static constructor; the instance it returns has no state manager
    /// attached.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
      return new global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize();
    }
    
    /// <summary>
    /// Clones through the base and casts the result; this class adds no further steps.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize dest = (global::torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation.PerInstanceMemorySize)base.OpenAccessEnhancedMemberwiseClone();
      return dest;
    }
    
    #endregion
  }
}
