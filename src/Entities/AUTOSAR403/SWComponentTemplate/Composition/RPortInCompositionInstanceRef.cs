/*
 * Models an instance reference that locates an R port inside a composition through two object
 * references: a context component and a target R port. Both are kept persistable through Telerik
 * OpenAccess. Each reference is exposed through a property descriptor built on first use. Its
 * getter and setter delegates go through static accessors, which consult the OpenAccess state
 * manager when one is attached and use the plain field otherwise. XML reading clears both
 * references and fills them from CONTEXT-COMPONENT-REF and then TARGET-R-PORT-REF. Writing emits
 * each only when it has a non-empty export path. The static constructor registers both fields,
 * numbering them after the fields inherited from the base class.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition
{
 using System;
 using System.IO;
 using System.ComponentModel;
 using System.Xml;
 using Telerik.OpenAccess.Metadata;
 using Telerik.OpenAccess.Metadata.Fluent;
 using Telerik.OpenAccess;
 using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.AbstractStructure;
 using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
 using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
 using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
 using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
 using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
 using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

 /// <summary>
/// Since AUTOSAR 4.0.
/// </summary>
[Persistent()]
[ContextIDAttribute(101, 700, 224)]
public class RPortInCompositionInstanceRef : PortInCompositionTypeInstanceRef, ObjectReference.ITargetDeletionObserver, IRPortInCompositionInstanceRef
{
 #region Persistent fields
/// <summary>
/// Raw storage for the context component reference; it is managed field 0 after the inherited ones,
/// so reads and writes should go through the static accessors that let the state manager track it.
/// </summary>
private ObjectReference contextComponentRef;
#endregion
#region Persistent properties
#region ContextComponentRef
[UncheckedGetter]
public IORPropertyDescriptor<ISwComponentPrototype> ContextComponentRef
{
    get
    {
        // The descriptor is built on first access and cached, so later calls return the same
        // instance; its delegates cast the owner back to this class and use the static accessors
        // rather than touching the field directly.
        if (this.contextComponentRefDescriptor == null)
        {
            ORPropertyDescriptor<ISwComponentPrototype>.Checks contextComponentRefChecks = new ORPropertyDescriptor<ISwComponentPrototype>.Checks();
            ORPropertyDescriptor<ISwComponentPrototype> contextComponentRefDescriptor = new ORPropertyDescriptor<ISwComponentPrototype>("ContextComponentRef", this, owner => OpenAccessEnhancedGetcontextComponentRef(((RPortInCompositionInstanceRef)(owner))), (owner, value) => OpenAccessEnhancedSetcontextComponentRef(((RPortInCompositionInstanceRef)(owner)), value), contextComponentRefChecks, true, true);
            this.contextComponentRefDescriptor = contextComponentRefDescriptor;
        }
        return this.contextComponentRefDescriptor;
    }
}
/// <summary>
/// Cache for the context component descriptor; null until the property is first read.
/// </summary>
private IORPropertyDescriptor<ISwComponentPrototype> contextComponentRefDescriptor;
#endregion
#region TargetRPortRef
/// <summary>
/// Raw storage for the target R port reference; it is managed field 1 after the inherited ones.
/// </summary>
private ObjectReference targetRPortRef;
[UncheckedGetter]
public IORPropertyDescriptor<IRPortPrototype> TargetRPortRef
{
    get
    {
        // Same lazy build-and-cache pattern as the context component descriptor, wired to the
        // target R port accessors.
        if (this.targetRPortRefDescriptor == null)
        {
            ORPropertyDescriptor<IRPortPrototype>.Checks targetRPortRefChecks = new ORPropertyDescriptor<IRPortPrototype>.Checks();
            ORPropertyDescriptor<IRPortPrototype> targetRPortRefDescriptor = new ORPropertyDescriptor<IRPortPrototype>("TargetRPortRef", this, owner => OpenAccessEnhancedGettargetRPortRef(((RPortInCompositionInstanceRef)(owner))), (owner, value) => OpenAccessEnhancedSettargetRPortRef(((RPortInCompositionInstanceRef)(owner)), value), targetRPortRefChecks, true, true);
            this.targetRPortRefDescriptor = targetRPortRefDescriptor;
        }
        return this.targetRPortRefDescriptor;
    }
}
private IORPropertyDescriptor<IRPortPrototype> targetRPortRefDescriptor;
#endregion
#endregion
#region ORM methods

/// <summary>
/// Whichever descriptor reports the deletion, the result is the same: the element that owns this
/// instance reference is deleted, rather than only this reference being cleared.
/// </summary>
public void OnTargetDeletion(IBaseDescriptor orDescriptor)
{
    this.Owner.Delete();
}
/// <summary>
/// Used for implicit ORM purposes only. Shouldn't be used explicitly!
/// </summary>
[Obsolete("Only ORM purposes")]
protected RPortInCompositionInstanceRef() : 
        base()
{
}
#endregion
/// <summary>
/// Initializes a new instance of the RPortInCompositionInstanceRef class and links it to the specified owner element.
/// </summary>
public RPortInCompositionInstanceRef(BaseElement owner) : 
        base(owner)
{
}
#region CopyConstructor
/// <summary>
/// Adds no field handling of its own; all copying of state is left to the base constructor and the
/// copy protocol.
/// </summary>
protected RPortInCompositionInstanceRef(RPortInCompositionInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
        base(source, newOwner, copyProtocol)
{
}
#endregion
#region ImplementationOfCloneableEntity
/// <summary>
/// Copying produces a fresh instance through the copy constructor, attached to the given new owner.
/// </summary>
public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
{
    return new RPortInCompositionInstanceRef(this, newOwner, copyProtocol);
}
#endregion
#region IoHandling
public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
{
    // Base content is read first so the reader is positioned at this class's child elements.
    base.ReadFromXml(reader, header);
    // Clearing before the optional element check means a missing element leaves the reference
    // empty instead of keeping an earlier value.
    this.ContextComponentRef.Clear();
    if (reader.IsStartElement("CONTEXT-COMPONENT-REF", reader.NamespaceURI))
    {
        string path;
        string baseType;
        this.ContextComponentRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out baseType), path, baseType);
    }
    // Each IsStartElement test looks only at the current node, so TARGET-R-PORT-REF is recognised
    // only when it follows any CONTEXT-COMPONENT-REF.
    this.TargetRPortRef.Clear();
    if (reader.IsStartElement("TARGET-R-PORT-REF", reader.NamespaceURI))
    {
        string path;
        string baseType;
        this.TargetRPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out baseType), path, baseType);
    }
}
public override void WriteToXml(XmlWriter writer)
{
    base.WriteToXml(writer);
    // A reference is written only if it exists and has a non-empty export path; one without a path
    // is silently omitted, so reading the output back leaves it cleared.
    if (OpenAccessEnhancedGetcontextComponentRef(this) != null)
    {
        ObjectReferenceState state = OpenAccessEnhancedGetcontextComponentRef(this).ReferenceState;
        ARPathExportInformation referenceInfo = state.ExportInformation;
        if (!String.IsNullOrEmpty(referenceInfo.Path))
        {
            XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetcontextComponentRef(this), "CONTEXT-COMPONENT-REF");
        }
    }
    // Written after the context component so the element order matches what ReadFromXml expects.
    if (OpenAccessEnhancedGettargetRPortRef(this) != null)
    {
        if (!String.IsNullOrEmpty(OpenAccessEnhancedGettargetRPortRef(this).ReferenceState.ExportInformation.Path))
        {
            XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGettargetRPortRef(this), "TARGET-R-PORT-REF");
        }
    }
}
#endregion
[EditorBrowsable(EditorBrowsableState.Never)]
public static ObjectReference OpenAccessEnhancedGetcontextComponentRef(RPortInCompositionInstanceRef owner)
{
    
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
            {
                // Field numbers are global across the class hierarchy. For example, with 4
                // inherited fields this reference is field 4.
                int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only a field the state manager reports as not loaded is fetched through it, with
                // the current field value passed along; otherwise the field is returned directly.
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return (ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.contextComponentRef));
                }
            }
            return owner.contextComponentRef;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcontextComponentRef(RPortInCompositionInstanceRef owner, ObjectReference value)
{
    
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
             // With a state manager attached, the old and new values both go to SetObjectField so
             // the change can be recorded; without one, the field is assigned directly.
             stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.contextComponentRef, value);
         }
         else
         {
             owner.contextComponentRef = value;
         }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static ObjectReference OpenAccessEnhancedGettargetRPortRef(RPortInCompositionInstanceRef owner)
{
    
        Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
        if (stateManager != null)
            {
                // Target R port is local field 1; with 4 inherited fields it is field 5.
                int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNo))
                {
                    return (ObjectReference)(stateManager.GetObjectField(owner, fieldNo, owner.targetRPortRef));
                }
            }
            return owner.targetRPortRef;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettargetRPortRef(RPortInCompositionInstanceRef owner, ObjectReference value)
{
    
         Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
         if (stateManager != null)
         {
             stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.targetRPortRef, value);
         }
         else
         {
             owner.targetRPortRef = value;
         }
}

/// <summary>
/// Must equal the length of the registered field array and the number of local cases in the replace
/// and provide switches.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount = 2;
/// <summary>
/// Set in the static constructor from the base class count; every local field number is offset by
/// it.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;

[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
    // Subtracting the inherited count maps a global number to local 0 or 1; anything else, such as
    // a negative result for an inherited field, is handed to the base class. With 4 inherited
    // fields, field 5 gives case 1.
    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
    {
    case 0:
        this.contextComponentRef = (ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
        return;
    case 1:
        this.targetRPortRef = (ObjectReference)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber));
        return;
    default:
        base.OpenAccessEnhancedReplaceField(fieldNumber);
        return;
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
    // Hands the current field value to the state manager, using the same numbering as the replace
    // switch.
    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
    {
    case 0:
        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, contextComponentRef);
        return;
    case 1:
        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, targetRPortRef);
        return;
    default:
        base.OpenAccessEnhancedProvideField(fieldNumber);
        return;
    }
}

[EditorBrowsable(EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
    // Uses the protected parameterless constructor, so the new instance has no owner linked.
    return new RPortInCompositionInstanceRef();
}

[EditorBrowsable(EditorBrowsableState.Never)]
static RPortInCompositionInstanceRef()
{
// The base count must be known before registration so local indexes 0 and 1 line up with the
// global numbers used by the accessors and switches.
OpenAccessEnhancedInheritedFieldCount = PortInCompositionTypeInstanceRef.OpenAccessEnhancedGetManagedFieldCount();
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
// The private field is found by name through reflection, so renaming contextComponentRef or
// targetRPortRef without updating these strings breaks registration.
fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RPortInCompositionInstanceRef).GetField("contextComponentRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false,"ContextComponentRef");
fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(RPortInCompositionInstanceRef).GetField("targetRPortRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false,"TargetRPortRef");
Type baseType = typeof(PortInCompositionTypeInstanceRef);
Type idType = null;
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(RPortInCompositionInstanceRef), idType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
    // Derived classes use this total as their own offset; for example, 3 inherited fields plus 2
    // slots gives 5.
    return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
// Both overloads build the instance the same way; the object id argument is not used here.
RPortInCompositionInstanceRef instance = new RPortInCompositionInstanceRef();  
instance.OpenAccessEnhancedReplaceStateManager(stateManager);
instance.OpenAccessEnhancedReplaceFlags();
return instance;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
RPortInCompositionInstanceRef instance = new RPortInCompositionInstanceRef();  
instance.OpenAccessEnhancedReplaceStateManager(stateManager);
instance.OpenAccessEnhancedReplaceFlags();
return instance;
}

[EditorBrowsable(EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
    // Nothing beyond the base clone is done for this class's two reference fields.
    RPortInCompositionInstanceRef result  = (RPortInCompositionInstanceRef) base.OpenAccessEnhancedMemberwiseClone();
    return result;
}
}
}
