/*
 * Defines SwValueCont, a persistent ARObject with four optional parts: a unit reference, a unit
 * display name, an array-size value list and a set of physical values. Each part sits in a private
 * field that is reached only through a static get/set pair. That pair defers to the OpenAccess
 * state manager when one is attached, and public properties wrap the pairs in lazily cached
 * property descriptors. ReadFromXml and WriteToXml map the parts to the child elements UNIT-REF,
 * UNIT-DISPLAY-NAME, SW-ARRAYSIZE and SW-VALUES-PHYS in that fixed order, after the base class has
 * handled its own content. The static constructor registers the four fields under slot numbers 0
 * to 3, offset by ARObject's field count, and the accessors and the Replace/Provide switches use
 * those same numbers.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData
{
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 146)]
[Telerik.OpenAccess.PersistentAttribute]
public class SwValueCont : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject, ISwValueCont
{
/// <summary>
/// Persistent fields. Their ORM slot numbers follow the registration order in the static
/// constructor (swArraysize 0, swValuesPhys 1, unitDisplayName 2, unitRef 3), not this declaration
/// order. Code reads and writes them through the OpenAccessEnhanced accessors so that loads and
/// changes pass through the state manager.
/// </summary>
private torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference unitRef;
/// <summary>
/// Each descriptor field stays null until its property getter first runs, and from then on holds
/// the same descriptor for the life of the object.
/// </summary>
private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> unitRefDescriptor;
private torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames unitDisplayName;
private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageUnitNames> unitDisplayNameDescriptor;
private torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList swArraysize;
private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IValueList> swArraysizeDescriptor;
private SwValues swValuesPhys;
private torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ISwValues> swValuesPhysDescriptor;


/// <summary>The constructor.</summary>
[System.Obsolete("Only ORM purposes")]
protected SwValueCont()
{
}


/// <summary>The constructor.</summary>
public SwValueCont(torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement owner)
: base(owner)
{
}


/// <summary>The constructor for copies.</summary>
protected SwValueCont(SwValueCont source, torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
: base(source, newOwner, copyProtocol)
{
}


/// <summary>
/// Returns the unit-reference descriptor, built once and cached. Its getter and setter lambdas cast
/// the owner back to SwValueCont and call the static accessors, so every access through the
/// descriptor takes the state-manager path.
/// </summary>
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit> UnitRef
{
get
{
if (this.unitRefDescriptor == null)
{
torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>.Checks();
// Unlike the three descriptors below, this one gets no factory lambda. A reference is set from an
// existing target, as ReadFromXml does by passing reference, path and id to Set.
this.unitRefDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units.IUnit>("UnitRef", this, (owner) => OpenAccessEnhancedGetunitRef((SwValueCont)owner), (owner, value) => OpenAccessEnhancedSetunitRef((SwValueCont)owner, value), checks, true, true);
}
return this.unitRefDescriptor;
}
}


/// <summary>
/// Lazily built descriptor for the display name. Besides the getter and setter lambdas, it gets a
/// factory that constructs a new SingleLanguageUnitNames with this object as owner.
/// </summary>
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageUnitNames> UnitDisplayName
{
get
{
if (this.unitDisplayNameDescriptor == null)
{
torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageUnitNames, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageUnitNames, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames>.Checks();
this.unitDisplayNameDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.ISingleLanguageUnitNames, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames>("UnitDisplayName", this, (owner) => OpenAccessEnhancedGetunitDisplayName((SwValueCont)owner), (owner, value) => OpenAccessEnhancedSetunitDisplayName((SwValueCont)owner, value), (owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames((SwValueCont)owner), checks, true, false);
}
return this.unitDisplayNameDescriptor;
}
}


/// <summary>
/// Same lazy pattern for the array size, with a factory that builds a new ValueList owned by this
/// object.
/// </summary>
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IValueList> SwArraysize
{
get
{
if (this.swArraysizeDescriptor == null)
{
torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IValueList, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IValueList, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList>.Checks();
this.swArraysizeDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.IValueList, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList>("SwArraysize", this, (owner) => OpenAccessEnhancedGetswArraysize((SwValueCont)owner), (owner, value) => OpenAccessEnhancedSetswArraysize((SwValueCont)owner, value), (owner) => new torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList((SwValueCont)owner), checks, true, false);
}
return this.swArraysizeDescriptor;
}
}


/// <summary>
/// Same lazy pattern for the physical values, with a factory that builds a new SwValues owned by
/// this object.
/// </summary>
[torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes.UncheckedGetterAttribute]
public torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<ISwValues> SwValuesPhys
{
get
{
if (this.swValuesPhysDescriptor == null)
{
torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwValues, SwValues>.Checks checks = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwValues, SwValues>.Checks();
this.swValuesPhysDescriptor = new torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<ISwValues, SwValues>("SwValuesPhys", this, (owner) => OpenAccessEnhancedGetswValuesPhys((SwValueCont)owner), (owner, value) => OpenAccessEnhancedSetswValuesPhys((SwValueCont)owner, value), (owner) => new SwValues((SwValueCont)owner), checks, true, false);
}
return this.swValuesPhysDescriptor;
}
}


/// <summary>Clone the element</summary>
public override torneTec.ZalmeRa.Entities.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.Entities.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
{
// Copying goes through the protected copy constructor, which passes source, new owner and copy
// protocol to ARObject and adds no work of its own.
return new SwValueCont(this, newOwner, copyProtocol);
}


/// <summary>Reads the element from a given XML reader</summary>
public override void ReadFromXml(System.Xml.XmlReader reader, torneTec.ZalmeRa.Entities.EntityFoundation.Xml.IdentifiableHeader header)
{
// Base content is read first, so the reader reaches this class's children only after ARObject has
// consumed its own.
base.ReadFromXml(reader, header);
// The reference is cleared before the check, so input without UNIT-REF leaves it empty instead of
// keeping an earlier value. The other three parts reach the same result through their else
// branches.
UnitRef.Clear();
// The four checks run in a fixed order and each looks only at the current node. A child that
// appears out of this order is therefore treated as absent and its part is cleared. The namespace
// passed is taken from the reader itself.
if (reader.IsStartElement("UNIT-REF", reader.NamespaceURI))
{
string path;
string id;
// The helper returns the reference and reports path and id through out parameters, and all three
// go to Set.
UnitRef.Set(torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.ReadObjectReferenceContent(reader, out path, out id), path, id);
};
// An existing display-name object is reused and refilled. A new one is created through SetNew only
// when none is set, and the result must derive from ARObject for the cast to succeed.
if (reader.IsStartElement("UNIT-DISPLAY-NAME", reader.NamespaceURI))
{
torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)UnitDisplayName.Value;
if (element == null)
{
element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)UnitDisplayName.SetNew();
}
// Here the child receives the reader while it is still on the UNIT-DISPLAY-NAME start tag, unlike
// the two branches below, which step inside first.
element.ReadFromXml(reader);
torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
}
else
{
// The null check means Clear is called only when a value is actually present.
if (UnitDisplayName.Value != null)
{
UnitDisplayName.Clear();
};
}
// Same reuse-or-create rule for the array size: the current ValueList is refilled, or SetNew
// supplies one when the part is empty.
if (reader.IsStartElement("SW-ARRAYSIZE", reader.NamespaceURI))
{
torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwArraysize.Value;
if (element == null)
{
element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwArraysize.SetNew();
}
// For a non-empty element, Read moves past the start tag and MoveToContent skips whitespace and
// comments, so the child starts on its first content node. An empty element such as
// <SW-ARRAYSIZE/> is passed on as it stands.
if (!reader.IsEmptyElement)
{
reader.Read();
reader.MoveToContent();
}
element.ReadFromXml(reader);
// Every matched branch ends with this call before the next IsStartElement check runs.
torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
}
else
{
if (SwArraysize.Value != null)
{
SwArraysize.Clear();
};
}
// Physical values follow exactly the steps used for the array size: reuse or create, step inside
// when not empty, then read.
if (reader.IsStartElement("SW-VALUES-PHYS", reader.NamespaceURI))
{
torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwValuesPhys.Value;
if (element == null)
{
element = (torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)SwValuesPhys.SetNew();
}
if (!reader.IsEmptyElement)
{
reader.Read();
reader.MoveToContent();
}
element.ReadFromXml(reader);
torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.SkipOutToNext(reader);
}
else
{
if (SwValuesPhys.Value != null)
{
SwValuesPhys.Clear();
}
return;
};
}


/// <summary>Writes this element to XML</summary>
public override void WriteToXml(System.Xml.XmlWriter writer)
{
// Base content is written first and the children follow in the order that ReadFromXml checks for
// them, so the output reads back in one pass.
base.WriteToXml(writer);
// Each accessor call goes through the state manager when one is attached, so one write can call
// this getter up to three times.
if (OpenAccessEnhancedGetunitRef(this) != null)
{
// A reference whose export path is null or empty is not written, so reading the output back leaves
// UnitRef empty.
if (!string.IsNullOrEmpty(OpenAccessEnhancedGetunitRef(this).ReferenceState.ExportInformation.Path))
{
torneTec.ZalmeRa.Entities.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(writer, OpenAccessEnhancedGetunitRef(this), "UNIT-REF");
}
};
// A null part is skipped entirely, so no empty container element is written for it.
if (OpenAccessEnhancedGetunitDisplayName(this) != null)
{
// The container tag is opened here and closed after the child has written its own content inside
// it.
writer.WriteStartElement("UNIT-DISPLAY-NAME");
((torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject)OpenAccessEnhancedGetunitDisplayName(this)).WriteToXml(writer);
writer.WriteEndElement();
};
if (OpenAccessEnhancedGetswArraysize(this) != null)
{
writer.WriteStartElement("SW-ARRAYSIZE");
OpenAccessEnhancedGetswArraysize(this).WriteToXml(writer);
writer.WriteEndElement();
};
if (OpenAccessEnhancedGetswValuesPhys(this) != null)
{
writer.WriteStartElement("SW-VALUES-PHYS");
OpenAccessEnhancedGetswValuesPhys(this).WriteToXml(writer);
writer.WriteEndElement();
};
}


/// <summary>
/// Reads slot 0. With a state manager attached and the field not yet loaded, the manager supplies
/// the value and is given the current field value. Otherwise the plain field is returned, which
/// covers an object with no state manager as well as an already loaded field.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList OpenAccessEnhancedGetswArraysize(SwValueCont owner)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, fieldNumber))
return (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList)stateManager.GetObjectField(owner, fieldNumber, owner.swArraysize); 
}
return owner.swArraysize;
}


/// <summary>
/// Writes slot 0. With a state manager attached, the old and new values are handed to it and the
/// field is not assigned here. Without one, the field is set directly.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetswArraysize(SwValueCont owner, torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList value)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner.swArraysize, value);
}
else
owner.swArraysize = value;
}


/// <summary>
/// Slot 1 getter, using the same load-on-demand rule as the swArraysize getter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static SwValues OpenAccessEnhancedGetswValuesPhys(SwValueCont owner)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, fieldNumber))
return (SwValues)stateManager.GetObjectField(owner, fieldNumber, owner.swValuesPhys); 
}
return owner.swValuesPhys;
}


/// <summary>
/// Slot 1 setter, using the same rule: the state manager receives old and new value if present,
/// otherwise the field is assigned.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetswValuesPhys(SwValueCont owner, SwValues value)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
stateManager.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner.swValuesPhys, value);
}
else
owner.swValuesPhys = value;
}


/// <summary>
/// Slot 2 getter for the display name, same pattern as the other getters.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames OpenAccessEnhancedGetunitDisplayName(SwValueCont owner)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, fieldNumber))
return (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames)stateManager.GetObjectField(owner, fieldNumber, owner.unitDisplayName); 
}
return owner.unitDisplayName;
}


/// <summary>
/// Slot 2 setter for the display name, same pattern as the other setters.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetunitDisplayName(SwValueCont owner, torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames value)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner.unitDisplayName, value);
}
else
owner.unitDisplayName = value;
}


[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetunitRef(SwValueCont owner)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
// The absolute field number is slot plus inherited count. If ARObject manages 5 fields, unitRef is
// field 8 (3 + 5).
int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
if (!stateManager.IsLoaded(owner, fieldNumber))
return (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)stateManager.GetObjectField(owner, fieldNumber, owner.unitRef); 
}
return owner.unitRef;
}


/// <summary>
/// Slot 3 setter for the unit reference, same pattern as the other setters.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetunitRef(SwValueCont owner, torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference value)
{
Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
if ((object)stateManager != null)
{
stateManager.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner.unitRef, value);
}
else
owner.unitRef = value;
}


/// <summary>
/// The state manager calls this to push a value into the field with the given absolute number.
/// Subtracting the inherited count maps that number to this class's slot, and a number below the
/// offset gives a negative result that falls to the base. With 5 inherited fields, field 6 gives 1
/// and sets swValuesPhys, while field 2 gives -3 and goes to ARObject.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
{
case 0: 
this.swArraysize = (torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.ValueList)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 1: 
this.swValuesPhys = (SwValues)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 2: 
this.unitDisplayName = (torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.TextModel.SingleLanguageUnitNames)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
case 3: 
this.unitRef = (torneTec.ZalmeRa.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
break;
default:
base.OpenAccessEnhancedReplaceField(fieldNumber);
break;
}

}


/// <summary>
/// Works in the opposite direction: hands the current value of the numbered field to the state
/// manager, using the same slot mapping and base fallback as OpenAccessEnhancedReplaceField.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
{
case 0: 
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swArraysize);
break;
case 1: 
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.swValuesPhys);
break;
case 2: 
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitDisplayName);
break;
case 3: 
OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.unitRef);
break;
default:
base.OpenAccessEnhancedProvideField(fieldNumber);
break;
}
}


/// <summary>
/// Creation callback handed to the registry in the static constructor. It uses the protected ORM
/// constructor, so the instance has no owner.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
return new SwValueCont();
}


/// <summary>
/// Number of fields managed by ARObject, set in the static constructor and added to each slot
/// number to form absolute field numbers.
/// </summary>
private static readonly int OpenAccessEnhancedInheritedFieldCount;
/// <summary>
/// Static field initializers run before this body, so OpenAccessEnhancedSlotCount already holds 4
/// when the infos array is sized. The base count is read first because every accessor and switch
/// depends on it.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
static SwValueCont()
{
OpenAccessEnhancedInheritedFieldCount = torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject.OpenAccessEnhancedGetManagedFieldCount();
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] infos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
// The array index is the slot number and must match the numbers used in the accessors and both
// switches, or values land in the wrong field. Fields are looked up by name through reflection, so
// renaming a field without changing its string breaks the lookup.
infos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwValueCont).GetField("swArraysize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwArraysize");
infos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwValueCont).GetField("swValuesPhys", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SwValuesPhys");
infos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwValueCont).GetField("unitDisplayName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UnitDisplayName");
infos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwValueCont).GetField("unitRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "UnitRef");
System.Type type = typeof(torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARObject);
System.Type superClass = null;
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwValueCont), superClass, infos, type, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
}


/// <summary>
/// Number of persistent fields declared in this class. It must match the infos entries and the slot
/// cases 0 to 3.
/// </summary>
private static readonly int OpenAccessEnhancedSlotCount = 4;
/// <summary>
/// Total managed fields up to this class: with 5 inherited fields, this returns 4 + 5 = 9. A
/// derived class would use this total as its offset, just as this class uses ARObject's value.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
}


/// <summary>
/// Builds an instance through the ORM constructor, attaches the given state manager and then calls
/// OpenAccessEnhancedReplaceFlags, in that order.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
SwValueCont newInstance = new SwValueCont();
newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
newInstance.OpenAccessEnhancedReplaceFlags();
return newInstance;
}


/// <summary>
/// Same steps as the overload above, for callers that pass no object id.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
SwValueCont newInstance = new SwValueCont();
newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
newInstance.OpenAccessEnhancedReplaceFlags();
return newInstance;
}


/// <summary>
/// Adds nothing to the base clone beyond the cast to SwValueCont.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
protected override object OpenAccessEnhancedMemberwiseClone()
{
SwValueCont clone = (SwValueCont)base.OpenAccessEnhancedMemberwiseClone();
return clone;
}


}
}
