/*
 * Stores one optional unsigned test identifier on top of the inherited diagnostic-capability data,
 * and exposes it through a lazily built primitive descriptor. The descriptor's getter and setter
 * delegates call static accessors. When a Telerik OpenAccess state manager is attached, those
 * accessors go through it; otherwise they use the plain backing field. XML reading and writing
 * first delegate to the base class and then handle a single TEST-ID child element. The static
 * constructor registers that one persistent field, numbering it after the fields the base class
 * already manages.
 */
using System; 
using Telerik.OpenAccess; 
using System.Xml; 
using System.Globalization; 
using System.ComponentModel;
 using Telerik.OpenAccess.SPI.dataobjects;
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds { 
 [Telerik.OpenAccess.PersistentAttribute]
 [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 262)] 
 public class ObdControlServiceNeeds : global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement, global::torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.IObdControlServiceNeeds { 
 /// <summary>
 /// Backing value for TestId, where null means no test id. The static constructor looks this field
 /// up by reflection under the name "testId", so renaming it breaks registration.
 /// </summary>
 private System.Nullable<uint> @testId;
 /// <summary>
 /// Cached descriptor, null until TestId is first read and reused after that.
 /// </summary>
 private global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> testIdDescriptor; 
 

 private static global::System.Func<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Nullable<uint>> bfm;

 private static global::System.Action<global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement, System.Nullable<uint>> bfn;

 /// <summary>
 /// Count of managed fields from the base chain, used as the offset for this class's field numbers.
 /// If the base manages 5 fields, testId is field 5.
 /// </summary>
 private static readonly int OpenAccessEnhancedInheritedFieldCount;
 private static readonly int OpenAccessEnhancedSlotCount;
 
 
 #pragma warning disable 1591 
 /// <summary>
 /// Parameterless constructor used by OpenAccessEnhancedCreateInstance and both
 /// OpenAccessEnhancedNewInstance overloads.
 /// </summary>
 [ObsoleteAttribute("Only ORM purposes")] 
 protected ObdControlServiceNeeds() {} 
 #pragma warning restore 1591 
 
 /// <summary>Creates an instance of an ObdControlServiceNeeds element.</summary> 
 /// <param name="owner">Owner of the ObdControlServiceNeeds element. Must be a IBaseElement element.</param> 
 public ObdControlServiceNeeds(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
 this(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) { 
 } 
 
 /// <summary>
 /// Base text handed to ElementNameHelper.CreateNewDefaultName when an instance is built from an
 /// owner alone.
 /// </summary>
 private static string DefaultName { 
 get { 
 string retVal = @"ObdControlServiceNeeds"; 

return retVal; 
} 
} 

 /// <summary>
 /// The owner-only constructor funnels into this one after generating a name; all setup happens in
 /// the base constructor.
 /// </summary>
 public ObdControlServiceNeeds(string name, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner) : 
 base(name, owner) { 
 } 

 /// <summary>Implementation of deep copy.</summary> 
 /// <remarks> 
 /// <para> 
 /// Do not invoke this explicitly. This is part of the internal protocol for copying elements and their enclosed children. 
 /// The following implementations rely on the specified order: 
 /// <orderedList> 
 /// <listItem> <description>Actual constructor invocation;</description></listItem> 
 /// <listItem> <description>Deep copy of enclosed children elements;</description></listItem> 
 /// <listItem> <description>Call virtual DoOnCopyFinished()</description></listItem> 
 /// </orderedList> 
 /// </para> 
 /// </remarks> 
 protected ObdControlServiceNeeds(ObdControlServiceNeeds source, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
 base(source, newOwner, copyProtocol) { 
 } 
 
 /// <summary>
 /// Each get and set through this descriptor runs the static accessors, so lazy loading and change
 /// tracking apply instead of direct field access.
 /// </summary>
 [global::torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute] 
 public global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> TestId { 
 get {  
 // The descriptor is built once per instance on first access.
 if (this.testIdDescriptor == null) { 
 global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks checks = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>.Checks();
 // The lambdas cast the owner back to ObdControlServiceNeeds, so this descriptor works only with
 // instances of this type.
 this.testIdDescriptor = new global::torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>("TestId", this, owner => OpenAccessEnhancedGettestId((ObdControlServiceNeeds)owner), (owner, value) => OpenAccessEnhancedSettestId((ObdControlServiceNeeds)owner, value), checks, true, true); 
 } 
 return this.testIdDescriptor;
} 
} 
 
 /// <summary>Clones an IBaseElement element to another IBaseElement element using a copy protocol.</summary> 
 /// <remarks>The ICopyProtocol object is allowed to be null. If it is null, an internal none clone protocol is used.</remarks> 
 /// <param name="newOwner">Owner of the new element. Must be a IBaseElement element.</param> 
 /// <param name="copyProtocol">Copy protocol object</param> 
 /// <returns>Always returns a ObdControlServiceNeeds element.</returns> 
 public override global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) { 
 // Construction goes through the protected copy constructor, which hands the copy protocol to the
 // base in the order documented there.
 ObdControlServiceNeeds newElement = new ObdControlServiceNeeds(this, newOwner, copyProtocol); 
 return newElement; 
 } 

 /// <summary>Read all attributes and XML elements using the XmlReader</summary> 
 /// <remarks>Should not be called by the user application directly.</remarks> 
 public override void ReadFromXml(XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header) { 
 
 // read enclosed attributes and elements 
 base.ReadFromXml(reader, header); 
 
 // The value is reset to null first, so an element read without TEST-ID does not keep a value from
 // earlier.
 this.TestId.Set(default(Nullable<uint>)); 
 // The match uses the reader's current namespace, so TEST-ID must sit in the same namespace as the
 // surrounding content.
 if (reader.IsStartElement("TEST-ID", reader.NamespaceURI)) { 
 // An empty TEST-ID with no attributes is skipped and leaves the value null. For example,
 // <TEST-ID/> gives null and <TEST-ID>7</TEST-ID> gives 7.
 if (reader.IsEmptyElement == false || reader.HasAttributes) { 
this.TestId.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(reader)); 
} else { torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader); } }  
 } 

 /// <summary>Write all attributes and XML elements using the XmlWriter</summary> 
 /// <remarks>Should not be called by the user application directly.</remarks> 
 public override void WriteToXml(XmlWriter writer) { 
 
 // write enclosed attributes and XML elements 
 base.WriteToXml(writer); 
 // A null value writes no element at all, which ReadFromXml turns back into null.
 if (this.TestId.Get().HasValue) { 
 // Invariant formatting writes 1234 as "1234" whatever the thread culture is.
 writer.WriteElementString("TEST-ID", this.TestId.Get().Value.ToString(NumberFormatInfo.InvariantInfo)); 
} 
} 
 
 
 /// <summary>
 /// The getter asks the state manager for the value only when flags are positive, a manager is
 /// attached and the field is not yet loaded; otherwise it returns the backing field. The setter
 /// passes the old and new values to SetNullableField and returns without touching the field
 /// whenever a manager is attached.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 public static System.Nullable<uint> OpenAccessEnhancedGettestId(ObdControlServiceNeeds owner) { if (owner.OpenAccessEnhancedFlags > 0) { StateManager sm = owner.OpenAccessEnhancedStateManager; if (sm != null) { int index = 0 + OpenAccessEnhancedInheritedFieldCount; if (!sm.IsLoaded(owner, index)) return sm.GetNullableField<uint>(owner, index, owner.testId); } }return owner.@testId; } [EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSettestId(ObdControlServiceNeeds owner, System.Nullable<uint> value) { if (owner.OpenAccessEnhancedFlags != 0) { StateManager sm = owner.OpenAccessEnhancedStateManager; if (sm != null) { sm.SetNullableField<uint>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.testId, value);return; } }owner.@testId = value; }[EditorBrowsable(EditorBrowsableState.Never)]
 public override void OpenAccessEnhancedReplaceField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { case 0:this.testId = (System.Nullable<uint>)this.OpenAccessEnhancedStateManager.ReplacingNullableField<uint>(this, fieldNumber); break; default:  base.OpenAccessEnhancedReplaceField(fieldNumber); break; } }
 /// <summary>
 /// This method and ReplaceField above subtract the inherited count from fieldNumber. Relative
 /// number 0 is testId, and every other number is passed to the base.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber) { switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) { case 0:this.OpenAccessEnhancedStateManager.ProvidedNullableField<uint>(this, fieldNumber, this.testId); break; default:  base.OpenAccessEnhancedProvideField(fieldNumber); break; } }
 /// <summary>
 /// Factory registered with the OpenAccess registry in the static constructor below.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
private static PersistenceCapable OpenAccessEnhancedCreateInstance() { return new ObdControlServiceNeeds(); }
 /// <summary>
 /// SlotCount is 1 because this class adds one field. The inherited count is read from
 /// DiagnosticCapabilityElement, which fixes this field's absolute number. The field is then
 /// registered under the reflected name "testId" with the display name "TestId".
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
static ObdControlServiceNeeds() { OpenAccessEnhancedSlotCount = 1; OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement.OpenAccessEnhancedGetManagedFieldCount(); Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[1];fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ObdControlServiceNeeds).GetField("testId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false,"TestId");
// The base type is passed to the registry alongside the field table, with a null root type.
Type baseType = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCapabilityElement);
Type rootType = null;Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ObdControlServiceNeeds), rootType, fieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));}
 /// <summary>
 /// Total managed fields including the base's. With 5 inherited fields this returns 6, which a
 /// subclass would use as its own offset.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
 public static int OpenAccessEnhancedGetManagedFieldCount() { return 1 + OpenAccessEnhancedInheritedFieldCount; }
 /// <summary>
 /// Creates an empty instance, attaches the given state manager and refreshes its flags, so the
 /// accessors above route through that manager from then on.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id) { var result = new ObdControlServiceNeeds(); result.OpenAccessEnhancedReplaceStateManager(stateManager); result.OpenAccessEnhancedReplaceFlags(); return result; }
 /// <summary>
 /// Same as the overload above, without an object id.
 /// </summary>
 [EditorBrowsable(EditorBrowsableState.Never)]
public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) { var result = new ObdControlServiceNeeds(); result.OpenAccessEnhancedReplaceStateManager(stateManager); result.OpenAccessEnhancedReplaceFlags(); return result; }
/// <summary>
/// Relies entirely on the base clone and only casts the result to this type.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone() { var result = (ObdControlServiceNeeds)base.OpenAccessEnhancedMemberwiseClone(); return result; }
 }
 
 
}
