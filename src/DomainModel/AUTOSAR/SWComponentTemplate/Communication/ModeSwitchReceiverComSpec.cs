using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Specialized;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
/// <summary>
/// This element defines all attributes of a receiver <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ModeSwitchInterface" />
/// against a sender <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ModeSwitchInterface" /> communication.
/// </summary>
[DataContract(IsReference = true)]
[ContextID(101, 700, 158)]
public partial class ModeSwitchReceiverComSpec : RPortComSpec, IModeSwitchReceiverComSpec
{
/// <summary>Internal use only.</summary>
[DataMember(EmitDefaultValue = false, IsRequired = false)]
[GeneratedCode(@"AR", @"")]
private PrimitiveDescriptor<bool?> enhancedModeApiDescriptor;
/// <summary>
/// Internal method.
/// </summary>
/// <returns>Internal use only.</returns>
public override IARObject RelatedInterfaceElement()
{
return (ModeGroupRef as IPropertyDescriptor<IModeDeclarationGroupPrototype>).Value;
}

/// <summary>
/// Internal method.
/// </summary>
/// <returns>Internal use only.</returns>
/// <param name="interfaceElement">Internal use only.</param>
public override ElementCheckResult TrySetRelatedInterfaceElement(IARObject interfaceElement)
{
if (interfaceElement as IModeDeclarationGroupPrototype == null || (interfaceElement as IModeDeclarationGroupPrototype as IBaseElement).Owner != ((IPortPrototype)Owner).GetInterface())
{
return new ElementCheckResult(SoftwareSystemsMessages.InvalidComSpecMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.InvalidComSpecMessage()));
}
return ModeGroupRef.TrySet(interfaceElement as IModeDeclarationGroupPrototype, default(uint?), null);
}

/// <summary>
/// Internal method.
/// </summary>
/// <returns>Internal use only.</returns>
/// <param name="right">Internal use only.</param>
/// <param name="result">Internal use only.</param>
public override bool CheckCompatible(IPortComSpec right, IList<RawMessage> result)
{
if (this == right)
{
return result == null || result.Count == 0;
}
ModeSwitchReceiverComSpec realRight = right as ModeSwitchReceiverComSpec;
if (realRight == null)
{
if (result != null)
{
result.Add(SoftwareSystemsMessages.ComSpecCompatibilityWrongType(ElementType, right.ElementType));
}
return false;
}
#region Property: EnhancedModeApi
if (EnhancedModeApi.Value != realRight.EnhancedModeApi.Value)
{
if (!this.EnhancedModeApi.Value.HasValue && realRight.EnhancedModeApi.Value == true)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilityEnhancedModeApi(this.EnhancedModeApi.Value.ToString(), realRight.EnhancedModeApi.Value.ToString()));
}
else if (!realRight.EnhancedModeApi.Value.HasValue && this.EnhancedModeApi.Value == true)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilityEnhancedModeApi(this.EnhancedModeApi.Value.ToString(), realRight.EnhancedModeApi.Value.ToString()));
}
else if (realRight.EnhancedModeApi.Value != this.EnhancedModeApi.Value)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilityEnhancedModeApi(this.EnhancedModeApi.Value.ToString(), realRight.EnhancedModeApi.Value.ToString()));
}
}
#endregion


#region Property: SupportsAsynchronousModeSwitch
if (SupportsAsynchronousModeSwitch.Value != realRight.SupportsAsynchronousModeSwitch.Value)
{
if (!this.SupportsAsynchronousModeSwitch.Value.HasValue && realRight.SupportsAsynchronousModeSwitch.Value == true)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySupportsAsynchronousModeSwitch(this.SupportsAsynchronousModeSwitch.Value.ToString(), realRight.SupportsAsynchronousModeSwitch.Value.ToString()));
}
else if (!realRight.SupportsAsynchronousModeSwitch.Value.HasValue && this.SupportsAsynchronousModeSwitch.Value == true)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySupportsAsynchronousModeSwitch(this.SupportsAsynchronousModeSwitch.Value.ToString(), realRight.SupportsAsynchronousModeSwitch.Value.ToString()));
}
else if (realRight.SupportsAsynchronousModeSwitch.Value != this.SupportsAsynchronousModeSwitch.Value)
{
if (result == null)
{
return false;
}
result.Add(SoftwareSystemsMessages.ComSpecCompatibilitySupportsAsynchronousModeSwitch(this.SupportsAsynchronousModeSwitch.Value.ToString(), realRight.SupportsAsynchronousModeSwitch.Value.ToString()));
}
}
#endregion


return result == null || result.Count == 0;
}

/// <summary>
/// Adds the current element to the specified <see cref="P:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement.Owner" />.
/// </summary>
/// <param name="owner">The owner element.</param>
[GeneratedCode(@"AR", @"")]
public ModeSwitchReceiverComSpec(BaseElement owner)
: base(owner)
{
}

/// <summary>Internal use only.</summary>
/// <param name="source">Internal use only.</param>
/// <param name="newOwner">Internal use only.</param>
/// <param name="copyProtocol">Internal use only.</param>
[GeneratedCode(@"AR", @"")]
protected ModeSwitchReceiverComSpec(ModeSwitchReceiverComSpec source, IBaseElement newOwner, ICopyProtocol copyProtocol)
: base(source, newOwner, copyProtocol)
{
}

/// <summary>Specifies whether 'enhanced' API is used for the mode declaration group.</summary>
[GeneratedCode(@"AR", @"")]
public IPrimitiveDescriptor<bool?> EnhancedModeApi
{
get
{
enhancedModeApiDescriptor = enhancedModeApiDescriptor ?? new PrimitiveDescriptor<bool?>();
if (!enhancedModeApiDescriptor.IsInitialized)
{
enhancedModeApiDescriptor.Initialize(this, EnhancedModeApiStatic, true, false, null);
}
return enhancedModeApiDescriptor;
}
}

/// <summary>
/// The static descriptor object of the <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ModeSwitchReceiverComSpec.EnhancedModeApi" /> property.
/// </summary>
[GeneratedCode(@"AR", @"")]
public static IPrimitiveDescriptorStatic EnhancedModeApiStatic => ModeSwitchReceiverComSpecStatic.EnhancedModeApi = ModeSwitchReceiverComSpecStatic.EnhancedModeApi ?? new PrimitiveDescriptorStatic("EnhancedModeApi");
/// <summary>Internal use only.</summary>
[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
[GeneratedCode(@"AR", @"")]
private ARPropertyDescriptor<IModeDeclarationGroupPrototype> modeGroupRefDescriptor;
/// <summary>A reference to the mode group in the type of the mode declaration group prototype (port interface).</summary>
[GeneratedCode(@"AR", @"")]
public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ModeGroupRef
{
get
{
modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
if (!modeGroupRefDescriptor.IsInitialized)
{
modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic, true, false, false, false);
}
return modeGroupRefDescriptor;
}
}

/// <summary>
/// The static descriptor object of the <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ModeSwitchReceiverComSpec.ModeGroupRef" /> property.
/// </summary>
[GeneratedCode(@"AR", @"")]
public static IPropertyDescriptorStatic ModeGroupRefStatic => ModeSwitchReceiverComSpecStatic.ModeGroupRef = ModeSwitchReceiverComSpecStatic.ModeGroupRef ?? new PropertyDescriptorStatic("ModeGroupRef");
/// <summary>Internal use only.</summary>
[DataMember(EmitDefaultValue = false, IsRequired = false)]
[GeneratedCode(@"AR", @"")]
private PrimitiveDescriptor<bool?> supportsAsynchronousModeSwitchDescriptor;
/// <summary>
/// If the value of the attribute 'supportsAsynchronousModeSwitch' is set to 'true', asynchronous mode switches are
/// supported.
/// </summary>
[GeneratedCode(@"AR", @"")]
public IPrimitiveDescriptor<bool?> SupportsAsynchronousModeSwitch
{
get
{
supportsAsynchronousModeSwitchDescriptor = supportsAsynchronousModeSwitchDescriptor ?? new PrimitiveDescriptor<bool?>();
if (!supportsAsynchronousModeSwitchDescriptor.IsInitialized)
{
supportsAsynchronousModeSwitchDescriptor.Initialize(this, SupportsAsynchronousModeSwitchStatic, true, false, null);
}
return supportsAsynchronousModeSwitchDescriptor;
}
}

/// <summary>
/// The static descriptor object of the <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication.ModeSwitchReceiverComSpec.SupportsAsynchronousModeSwitch" /> property.
/// </summary>
[GeneratedCode(@"AR", @"")]
public static IPrimitiveDescriptorStatic SupportsAsynchronousModeSwitchStatic => ModeSwitchReceiverComSpecStatic.SupportsAsynchronousModeSwitch = ModeSwitchReceiverComSpecStatic.SupportsAsynchronousModeSwitch ?? new PrimitiveDescriptorStatic("SupportsAsynchronousModeSwitch");
/// <summary>Internal use only.</summary>
/// <param name="newOwner">Internal use only.</param>
/// <param name="copyProtocol">Internal use only.</param>
[GeneratedCode(@"AR", @"")]
public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
{
return new ModeSwitchReceiverComSpec(this, newOwner, copyProtocol);
}

/// <summary>Internal use only.</summary>
/// <param name="protocol">Internal use only.</param>
/// <param name="clearNonSplits">Internal use only.</param>
/// <param name="node">Internal use only.</param>
/// <param name="atElement">Internal use only.</param>
public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
{
clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
XElement nodeXD_4 = node.Element(node.Name.Namespace + "ENHANCED-MODE-API");
if (nodeXD_4 != null)
{
EnhancedModeApi.Set((bool)nodeXD_4);
}
else if (clearNonSplits)
{
EnhancedModeApi.Set(default(bool?));
}
nodeXD_4 = node.Element(node.Name.Namespace + "MODE-GROUP-REF");
if (nodeXD_4 != null)
{
string fileName, name;
uint? id;
string originReference;
((ARPropertyDescriptor<IModeDeclarationGroupPrototype>)ModeGroupRef).Set(XmlReaderHelper.ReadObjectReferenceContent(nodeXD_4, out fileName, out name, out id, out originReference), fileName, name, id, originReference);
}
else if (clearNonSplits && ModeGroupRef.Value != null)
{
ModeGroupRef.Clear();
}
nodeXD_4 = node.Element(node.Name.Namespace + "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH");
if (nodeXD_4 != null)
{
SupportsAsynchronousModeSwitch.Set((bool)nodeXD_4);
}
else if (clearNonSplits)
{
SupportsAsynchronousModeSwitch.Set(default(bool?));
}
}

/// <summary>Internal use only.</summary>
/// <param name="writer">Internal use only.</param>
/// <param name="writeNonSplits">Internal use only.</param>
/// <param name="autosarProjectFile">Internal use only.</param>
/// <param name="splitKeyList">Internal use only.</param>
[GeneratedCode(@"ARXML", @"")]
public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
{
writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
if ((EnhancedModeApi.Value.HasValue) && writeNonSplits)
{
writer.WriteElementString("ENHANCED-MODE-API", EnhancedModeApi.Value.Value ? "true" : "false");
}
if (!string.IsNullOrEmpty(ModeGroupRef.AUTOSARReference.ExportInformation.Path))
{
if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeGroupRef)))
{
XmlReaderHelper.WriteObjectReference(writer, ModeGroupRef.AUTOSARReference, @"MODE-GROUP-REF");
}
}
if ((SupportsAsynchronousModeSwitch.Value.HasValue) && writeNonSplits)
{
writer.WriteElementString("SUPPORTS-ASYNCHRONOUS-MODE-SWITCH", SupportsAsynchronousModeSwitch.Value.Value ? "true" : "false");
}
}

/// <summary>Internal use only.</summary>
[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
{
get
{
autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
if (!autosarProjectFileRefsDescriptor.IsInitialized)
{
autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
}
return autosarProjectFileRefsDescriptor;
}
}

[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public static IListDescriptorStatic AutosarProjectFileRefsStatic => ModeSwitchReceiverComSpecStatic.AutosarProjectFileRefs = ModeSwitchReceiverComSpecStatic.AutosarProjectFileRefs ?? new ListDescriptorStatic("AutosarProjectFileRefs");
[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
{
get
{
activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
if (!activeSplitCarrierRefDescriptor.IsInitialized)
{
activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef);
}
return activeSplitCarrierRefDescriptor;
}
}

[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => ModeSwitchReceiverComSpecStatic.ActiveSplitCarrierRef = ModeSwitchReceiverComSpecStatic.ActiveSplitCarrierRef ?? new PropertyDescriptorStatic("ActiveSplitCarrierRef");
[DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
{
get
{
mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
if (!mainSplitCarrierRefDescriptor.IsInitialized)
{
mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
}
return mainSplitCarrierRefDescriptor;
}
}

[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => ModeSwitchReceiverComSpecStatic.MainSplitCarrierRef = ModeSwitchReceiverComSpecStatic.MainSplitCarrierRef ?? new PropertyDescriptorStatic("MainSplitCarrierRef");
[TransientField]
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
{
get
{
readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
if (!readableSplitKeyDescriptor.IsInitialized)
{
readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, cacheable: false, InternalReadableSplitKeyNotificationDescriptors);
}
return readableSplitKeyDescriptor;
}
}

[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => ModeSwitchReceiverComSpecStatic.ReadableSplitKey = ModeSwitchReceiverComSpecStatic.ReadableSplitKey ?? new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
/// <summary>Gets if the project file is unique.</summary>
[TransientField]
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
/// <summary>Gets if the project file is unique.</summary>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
{
get
{
uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
{
uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
}
return uniqueAutosarProjectFileAssignmentDescriptor;
}
}

/// <summary>Gets if the project file is unique.</summary>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
/// <summary>
/// Gets all AUTOSAR project files the collectable entity is distributed to.If this collectable entity is not
/// distributed to any AUTOSAR project file, this collection contains the parent's AUTOSAR project files.
/// </summary>
/// <returns>A collection that contains AUTOSAR project files.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public override System.Collections.Generic.IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
{
if (AutosarProjectFileRefs.Any() || !IsSplitable)
{
return AutosarProjectFileRefs;
}
else
{
return base.GetAutosarProjectFileRefs();
}
}

/// <summary>Checks whether this element belongs to exactly 1 AUTOSAR project file.</summary>
/// <returns>
/// True if the element belongs to exactly 1 AUTOSAR project file, otherwise false.
/// </returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public bool HasUniqueAutosarProjectFile()
{
return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
}

/// <summary>Determines if an element belongs to an AUTOSAR project file.</summary>
/// <param name="file">The AUTOSAR project file.</param>
/// <returns>
/// True if the element belongs to the AUTOSAR project file, otherwise false.
/// </returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
{
return GetAutosarProjectFileRefs().Contains(file);
}

/// <summary>Moves the element between two AUTOSAR project files.</summary>
/// <remarks>
/// <para>An <see cref="T:torneTec.ZalmeRa.DomainModel.Exceptions.SplitPropertyException" /> is thrown
/// if the element does not belong to the source file. A <see cref="T:torneTec.ZalmeRa.DomainModel.Exceptions.SplitPropertyException" /> is also thrown if the element already
/// belongs to the target file.
/// </para>
/// <para>If the target file is unique, an <see cref="T:torneTec.ZalmeRa.DomainModel.Exceptions.SplitPropertyException" /> is also thrown.
/// </para>
/// </remarks>
/// <param name="source">The source file.</param>
/// <param name="target">The target file.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
{
Splittables.MoveToAutosarProjectFile(this, source, target);
}

/// <summary>Checks whether the element can be moved to the target project file.</summary>
/// <param name="source">The source file.</param>
/// <param name="target">The target file.</param>
/// <returns>Error state and exception of the check result.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
{
return Splittables.CanMoveToAutosarProjectFile(this, source, target);
}

/// <summary>Moves the element to the specified AUTOSAR project file.</summary>
/// <remarks>
/// <para>The element is added to the specified AUTOSAR project file, and removed from all
/// other files.</para>
/// </remarks>
/// <param name="target">The target file.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
{
Splittables.MoveToThisAutosarProjectFileOnly(this, target);
}

/// <summary>Checks whether the element can be moved to the specified project file.</summary>
/// <param name="target">The target file.</param>
/// <returns>Error state and exception of the check result.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
{
return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
}

/// <summary>Assigns the element to another AUTOSAR project file.</summary>
/// <remarks>
/// <para>
/// References and children are completed with the new project file (if needed),
/// except for a split with the same project files as the main split.
/// </para>
/// </remarks>
/// <param name="target">The target file.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
{
Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
}

/// <summary>Checks whether the element can be assigned to another project file.</summary>
/// <param name="target">The target file.</param>
/// <returns>Error state and exception of the check result.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
{
return Splittables.CanAddSplitToAutosarProjectFile(this, target);
}

/// <summary>
/// Gets an <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> for a new
/// <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable" /> based on the current insert mode.
/// </summary>
/// <returns>An AUTOSAR project file.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
{
return Splittables.GetAutosarProjectFileForNewSplittable(this);
}

/// <summary>Gets the owner of this element if it is a split carrier.</summary>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;
/// <summary>INTERNAL: Use only for move operations.</summary>
/// <param name="target">A target.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
{
AutosarProjectFileRefs.Add(target);
}

/// <summary>
/// INTERNAL USE ONLY: Use only for move operations and low-level methods.
/// </summary>
/// <param name="target">A target.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
{
AutosarProjectFileRefs.Remove(target);
}

/// <summary>
/// INTERNAL: Use only for unit tests or low-level methods.
/// </summary>
/// <returns>AUTOSAR project file references.</returns>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public System.Collections.Generic.IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
{
return AutosarProjectFileRefs;
}
/// <summary>
/// INTERNAL: Initializes the AUTOSAR project file assignment for splittables.
/// </summary>
/// <param name="suppressEvent">If true, no event is fired.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
{
if (IsSplitable)
{
Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
}
}

/// <summary>
/// INTERNAL: SDK internal use only - Deletes the current element, also update the Autosar Project File References
/// </summary>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
protected override void DeleteElement()
{
foreach (IAutosarProjectFile afile in GetAutosarProjectFileRefs())
{
afile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
}
base.DeleteElement();
}

/// <summary>
/// INTERNAL: Performs post-copy actions for the current element and all copied children.
/// </summary>
/// <param name="copyProtocol">The original copy protocol.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
{
base.InitializeAfterDeepCopy(copyProtocol);
AutosarProjectFileRefs.Clear();
}

/// <returns>
/// The result of the operation. If the operation is successful, the return value denotes no error.
/// </returns>
/// <param name="value">Internal use only.</param>
[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public override ElementCheckResult TrySetOwner(BaseElement value)
{
if (Owner != null && IsSplitable)
{
Splittables.StoreForMove(this);
}
return base.TrySetOwner(value);
}

[GeneratedCode(@"AutosarEntityGenerator", @"1.0.0.0")]
public override void InternalFireStructureChangedToAutosarProjectFiles()
{
if (IsSplitable)
{
Splittables.FireStructureChangedToAutosarProjectFiles(this);
}
}


/// <summary>
/// INTERNAL USE: Identifies and deletes all non-split properties..
/// </summary>
/// <param name="splitKeyList">A list of split keys.</param>
protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
{
base.InternalDeleteNonSplitProperties(splitKeyList);
if (!splitKeyList.Contains(EnhancedModeApi))
{
EnhancedModeApi.Set(default(bool?));
}
if (!splitKeyList.Contains(ModeGroupRef))
{
ModeGroupRef.Clear();
}
if (!splitKeyList.Contains(SupportsAsynchronousModeSwitch))
{
SupportsAsynchronousModeSwitch.Set(default(bool?));
}
}

/// <summary>Internal method.</summary>
/// <returns>
/// True if the element has a non-split sub element, False if not.
/// </returns>
/// <param name="node">Internal use only.</param>
/// <param name="splitKeyList">Internal use only.</param>
/// <example>
/// ' An element has sub elements.
/// ' Checks whether the element has one or more nested sub elements that are not split keys.
/// If Element.HasNonSplits(DirectCast(xmlNode, System.Xml.Linq.XElement), splitStrings) Then
///     For Each xmlSubNode in xmlNode.Elements()
///         Object.Log("Node: " + xmlSubNode.Name.LocalName)
///         ' Serialize of non-split sub element
///         xmlSubNode.Save(writer)
///     Next
/// End If
/// </example>
protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
{
if (base.HasNonSplits(node, splitKeyList))
{
return true;
}
if (splitKeyList.Contains(@"ENHANCED-MODE-API")
|| node.Element(node.Name.Namespace + "ENHANCED-MODE-API") == null)
{
if (splitKeyList.Contains(@"MODE-GROUP-REF")
|| node.Element(node.Name.Namespace + "MODE-GROUP-REF") == null)
{
if (splitKeyList.Contains(@"SUPPORTS-ASYNCHRONOUS-MODE-SWITCH")
|| node.Element(node.Name.Namespace + "SUPPORTS-ASYNCHRONOUS-MODE-SWITCH") == null)
{
}
else
{
return true;
}
}
else
{
return true;
}
}
else
{
return true;
}
return false;
}

/// <summary>Internal method.</summary>
/// <returns>
/// True if the element has a non-split sub element, False if not.
/// </returns>
/// <param name="splitKeyList">Internal use only.</param>
/// <example>
/// ' An element has sub elements.
/// ' Checks whether the element has one or more nested sub elements that are not split keys.
/// If Element.HasNonSplits(DirectCast(xmlNode, System.Xml.Linq.XElement), splitStrings) Then
///     For Each xmlSubNode in xmlNode.Elements()
///         Object.Log("Node: " + xmlSubNode.Name.LocalName)
///         ' Serialize of non-split sub element
///         xmlSubNode.Save(writer)
///     Next
/// End If
/// </example>
protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
{
if (base.HasNonSplits(splitKeyList))
{
return true;
}
if (splitKeyList.Contains(EnhancedModeApi)
|| !EnhancedModeApi.Value.HasValue)
{
if (splitKeyList.Contains(ModeGroupRef)
|| ModeGroupRef.Value == null)
{
if (splitKeyList.Contains(SupportsAsynchronousModeSwitch)
|| !SupportsAsynchronousModeSwitch.Value.HasValue)
{
}
else
{
return true;
}
}
else
{
return true;
}
}
else
{
return true;
}
return false;
}

/// <summary>
/// Property exposes the availability of the splittable concept.
/// </summary>
public override bool IsSplitable => Owner != null && Owner as IAbstractRequiredPortPrototype != null && ((BaseElement)Owner).IsSplitable;
/// <summary>
/// Internal method to fill the splitKeyList.
/// </summary>
/// <param name="splitKeyList">List of split keys to fill.</param>
protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
{
splitKeyList.Add(ModeGroupRef);
}

/// <summary>
/// Internal method to parse the split key of a SplitableElement in its serialized form.
/// The split key of a <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.ElementSplit" /> is a human readable identifier to identify a ElementSplit.
/// This method can be used in the context of <see cref="P:torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable.SplitKey" />.
/// </summary>
/// <param name="owner">The owner (Model) containing the node.</param>
/// <param name="node">The node in which the split key has to be parsed.</param>
/// <returns>The parsed split key.</returns>
public static string ParseSplitKey(ARObject owner, XElement node)
{
return owner.ParseAbsoluteReferencePath(node.Element(node.Name.Namespace + @"MODE-GROUP-REF"));
}

/// <summary>
/// Gets the ElementSplit key of this element.The key contains information of the element attributes or sub
/// elements that are redundantly distributed. ISplittable elements with unique referenced attributes or sub
/// elements can not be split.
/// </summary>
/// <returns>Result for a radio group to exclude choosing ModeGroupRef multiply from one file or no ModeGroupRef to distribute.</returns>
public override string SplitKey()
{
return ModeGroupRef.AUTOSARReference.AbsolutePath();
}

}
}
