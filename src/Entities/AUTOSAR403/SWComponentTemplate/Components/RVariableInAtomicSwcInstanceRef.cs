/*
 * A persistent model element that holds two object references on top of what its base instance-ref
 * class holds: a context R-port and a target data element. Callers reach each reference through a
 * lazily built property descriptor whose delegates call the static get/set accessors further down.
 * Those accessors route through the OpenAccess state manager when the object is attached to one,
 * and otherwise use the plain fields. XML reading and writing handle both references after the
 * base content, in the same fixed order. Field positions are offsets past the base class's managed
 * field count, which the static constructor captures when it registers the type.
 */
using System;
using System.Xml;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;
using Telerik.OpenAccess;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components {
  
  [PersistentAttribute]
[ContextIDAttribute(101, 700, 302)] 
public class RVariableInAtomicSwcInstanceRef : VariableInAtomicSwcInstanceRef, IRVariableInAtomicSwcInstanceRef {

    /// <summary>
    /// Managed field at offset 0 past the inherited fields; read and write it through the static
    /// accessors so that persistence tracking sees the access.
    /// </summary>
    private ObjectReference contextRPortRef;
    /// <summary>
    /// Built on first read of ContextRPortRef and cached, so every later read returns the same
    /// descriptor instance.
    /// </summary>
    private IORPropertyDescriptor<IRPortPrototype> contextRPortRefDescriptor;
    private ObjectReference targetDataElementRef;
    private IORPropertyDescriptor<IVariableDataPrototype> targetDataElementRefDescriptor;
    /// <summary>
    /// The base class's managed field count, used as the starting index for this class's two
    /// fields. For example, if the base manages 5 fields, contextRPortRef is field 5 and
    /// targetDataElementRef is field 6.
    /// </summary>
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

/// <summary>
/// Parameterless constructor for the persistence layer; the registry factory and both NewInstance
/// overloads create instances through it.
/// </summary>
[Obsolete("Only ORM purposes")]
    protected RVariableInAtomicSwcInstanceRef() {}
    
    public RVariableInAtomicSwcInstanceRef(BaseElement owner) : base(owner) {}
    
    /// <summary>
    /// All copying is done by the base constructor; this body sets neither of this class's
    /// references.
    /// </summary>
    protected RVariableInAtomicSwcInstanceRef(RVariableInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) {
    }
    
    [UncheckedGetter]
    public IORPropertyDescriptor<IRPortPrototype> ContextRPortRef {
    get {
        if (this.contextRPortRefDescriptor == null) {
            ORPropertyDescriptor<IRPortPrototype>.Checks checks = new ORPropertyDescriptor<IRPortPrototype>.Checks();
            // The delegates cast the owner back to this type and call the static accessors, so
            // reads and writes through the descriptor follow the state-manager path.
            ORPropertyDescriptor<IRPortPrototype> __result__ = new ORPropertyDescriptor<IRPortPrototype>("ContextRPortRef", this, (BaseElement owner) => OpenAccessEnhancedGetcontextRPortRef((RVariableInAtomicSwcInstanceRef) owner), (BaseElement owner, ObjectReference value) => OpenAccessEnhancedSetcontextRPortRef((RVariableInAtomicSwcInstanceRef) owner, value), checks, true, true);
            this.contextRPortRefDescriptor = __result__;
        }
        
        return this.contextRPortRefDescriptor;
    }
    
    } 
    
    [UncheckedGetter]
    public IORPropertyDescriptor<IVariableDataPrototype> TargetDataElementRef {
    get {
        if (this.targetDataElementRefDescriptor == null) {
            ORPropertyDescriptor<IVariableDataPrototype>.Checks checks = new ORPropertyDescriptor<IVariableDataPrototype>.Checks();
            ORPropertyDescriptor<IVariableDataPrototype> __result__ = new ORPropertyDescriptor<IVariableDataPrototype>("TargetDataElementRef", this, (BaseElement owner) => OpenAccessEnhancedGettargetDataElementRef((RVariableInAtomicSwcInstanceRef) owner), (BaseElement owner, ObjectReference value) => OpenAccessEnhancedSettargetDataElementRef((RVariableInAtomicSwcInstanceRef) owner, value), checks, true, true);
            this.targetDataElementRefDescriptor = __result__;
        }
        
        return this.targetDataElementRefDescriptor;
    }
    
    } 
    
    /// <summary>
    /// Supplies the copy constructor so that copies made through the base copy machinery keep this
    /// concrete type.
    /// </summary>
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
        return new RVariableInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
    }
    
    public override void ReadFromXml(XmlReader reader, IdentifiableHeader header) {
        base.ReadFromXml(reader, header);
        // The reference is cleared first so that an instance filled earlier does not keep a stale
        // reference when the element is absent from the XML.
        this.ContextRPortRef.Clear();
        // IsStartElement only tests the current element, so CONTEXT-R-PORT-REF must come before
        // TARGET-DATA-ELEMENT-REF. If they appear in reverse order, the target is read and the
        // context element is left unread by this method.
        if (reader.IsStartElement("CONTEXT-R-PORT-REF", reader.NamespaceURI)) {
            string __searchKey__, __refKey__;
            // Returns the reference along with its search key and ref key, and all three are
            // stored together by Set.
            ObjectReference __objRef__ = XmlReaderHelper.ReadObjectReferenceContent(reader, out __searchKey__, out __refKey__);
            ContextRPortRef.Set(__objRef__, __searchKey__, __refKey__);
        }
        this.TargetDataElementRef.Clear();
        if (reader.IsStartElement("TARGET-DATA-ELEMENT-REF", reader.NamespaceURI)) {
            string __searchKey__, __refKey__;
            ObjectReference __objRef__ = XmlReaderHelper.ReadObjectReferenceContent(reader, out __searchKey__, out __refKey__);
            TargetDataElementRef.Set(__objRef__, __searchKey__, __refKey__);
        }
    } 
    
    
    public override void WriteToXml(XmlWriter writer) {
        base.WriteToXml(writer);
        // The element is written only when a reference exists and its export path is non-empty. A
        // reference with an empty path is left out of the output without notice.
        if (OpenAccessEnhancedGetcontextRPortRef(this) != null) {
            ObjectReferenceState __state__ = OpenAccessEnhancedGetcontextRPortRef(this).ReferenceState;
            ARPathExportInformation __exportInfo__ = __state__.ExportInformation;
            if (!String.IsNullOrEmpty(__exportInfo__.Path)) {
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextRPortRef(this), "CONTEXT-R-PORT-REF");
            }
        }
        // Written after the context reference, matching the order that ReadFromXml expects.
        if (OpenAccessEnhancedGettargetDataElementRef(this) != null) {
            if (!String.IsNullOrEmpty(OpenAccessEnhancedGettargetDataElementRef(this).ReferenceState.ExportInformation.Path)) {
                XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetDataElementRef(this), "TARGET-DATA-ELEMENT-REF");
            }
        }
    } 
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public static ObjectReference OpenAccessEnhancedGetcontextRPortRef(RVariableInAtomicSwcInstanceRef owner) {
    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    if (stateManager != null) {
      int pos = 0 + OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager.IsLoaded(owner, pos))
        return (ObjectReference) stateManager.GetObjectField(owner, pos, owner.contextRPortRef);
    }
    return owner.contextRPortRef;
  }
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public static void OpenAccessEnhancedSetcontextRPortRef(RVariableInAtomicSwcInstanceRef owner, ObjectReference value) {
    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    if (stateManager != null) 
      stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextRPortRef, value);
    else owner.contextRPortRef = value;
  }
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public static ObjectReference OpenAccessEnhancedGettargetDataElementRef(RVariableInAtomicSwcInstanceRef owner) {
    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    if (stateManager != null) {
      int pos = 1 + OpenAccessEnhancedInheritedFieldCount;
      if (!stateManager.IsLoaded(owner, pos))
        return (ObjectReference) stateManager.GetObjectField(owner, pos, owner.targetDataElementRef);
    }
    return owner.targetDataElementRef;
  }
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  public static void OpenAccessEnhancedSettargetDataElementRef(RVariableInAtomicSwcInstanceRef owner, ObjectReference value) {
    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
    if (stateManager != null) 
      stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetDataElementRef, value);
    else owner.targetDataElementRef = value;
  }    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(global::System.Int32 fieldNumber) {
      // Maps the absolute field number to a local offset. For example, with an inherited count of
      // 5, field 6 gives case 1 and sets targetDataElementRef, while field 3 gives -2 and goes to
      // the base.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          this.contextRPortRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        case 1:
          this.targetDataElementRef = (ObjectReference)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
          return;
        default:
          base.OpenAccessEnhancedReplaceField(fieldNumber);
          return;
      }
    } 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(global::System.Int32 fieldNumber) {
      // Hands the current field value to the state manager, using the same offset mapping as
      // OpenAccessEnhancedReplaceField.
      switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.contextRPortRef);
          return;
        case 1:
          this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this.targetDataElementRef);
          return;
        default:
          base.OpenAccessEnhancedProvideField(fieldNumber);
          return;
      }
    } 
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
      return new RVariableInAtomicSwcInstanceRef();
    } 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static RVariableInAtomicSwcInstanceRef() {
      OpenAccessEnhancedSlotCount = 2;
      // Must be set before this class's field numbers mean anything, because every accessor and
      // switch above adds it.
      OpenAccessEnhancedInheritedFieldCount = VariableInAtomicSwcInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] defaultRegFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[2];
      // The array index must match the slot offset used by the accessors. Because the private
      // field is looked up by name through reflection, renaming the field breaks this lookup.
      defaultRegFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RVariableInAtomicSwcInstanceRef).GetField("contextRPortRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ContextRPortRef");
      defaultRegFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RVariableInAtomicSwcInstanceRef).GetField("targetDataElementRef", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "TargetDataElementRef");
      global::System.Type baseType = typeof(VariableInAtomicSwcInstanceRef);
      global::System.Type keyType = null;
      // Registers the type with its two field infos, its base type and the factory.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RVariableInAtomicSwcInstanceRef), keyType, defaultRegFieldInfos, baseType, OpenAccessEnhancedCreateInstance);
    } 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static new int OpenAccessEnhancedGetManagedFieldCount() {
      // Includes the inherited count, so a derived class can start its own slots after these two.
      // With a base count of 5, this returns 7.
      return 2 + OpenAccessEnhancedInheritedFieldCount;
    } 
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id) {
      // Both overloads build the same way: the state manager is attached first, then the flags are
      // reset.
      RVariableInAtomicSwcInstanceRef result = new RVariableInAtomicSwcInstanceRef();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }     [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      RVariableInAtomicSwcInstanceRef result = new RVariableInAtomicSwcInstanceRef();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Object OpenAccessEnhancedMemberwiseClone() {
      // Adds no per-instance work beyond the base clone and only narrows the result to this type.
      RVariableInAtomicSwcInstanceRef result = (RVariableInAtomicSwcInstanceRef)base.OpenAccessEnhancedMemberwiseClone();
      return result;
    }  
}
}
