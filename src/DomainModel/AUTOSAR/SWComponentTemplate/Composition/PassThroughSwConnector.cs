namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition{using System.Collections.Generic;using System.Linq;using System.Text;using System;using System.Collections.Generic;using System.Xml;using System.Xml.Linq;using torneTec.ZalmeRa.Core;using torneTec.ZalmeRa.DomainModel.EntityFoundation;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;using GenericStructure.VariantHandling;using GenericStructure.LifeCycles.LifeCycleInfoSubtypes;using GenericStructure.RolesAndRights.AclObjectSetSubtypes;using System.ComponentModel;using System.Diagnostics;using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;[System.Runtime.Serialization.DataContractAttribute(IsReference=true), EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 417)]public class PassThroughSwConnector :  torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnector, torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.IPassThroughSwConnector{[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", ""), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)] private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IProvidedOuterPortRef> providedOuterPortRefDescriptor;[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", ""), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)] private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IRequiredOuterPortRef> requiredOuterPortRefDescriptor;[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", ""), System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false, Order=0x7FFFFFFC)] private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IServiceInterfaceElementMappingRefs> serviceInterfaceElementMappingRefsDescriptor;public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckConnection(){return default(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult);}
public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckThisBasicProperties(){if(this.ProvidedOuterPortRef.Value == null || this.RequiredOuterPortRef.Value == null) {return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(()=>
    {return torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this);
}
, ()=>
    {return new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.UncompleteSwConnectorMessage(this));
}
);
}
if(this.ProvidedOuterPortRef.Value.Owner != this.Owner || this.RequiredOuterPortRef.Value.Owner != this.Owner) {return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage, ()=>
    {return new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.InvalidSwConnectorMessage());
}
);
}
if(this.ProvidedOuterPortRef.Value == this.RequiredOuterPortRef.Value) {return new torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.SelfSwConnectorMessage, ()=>
    {return new torneTec.ZalmeRa.DomainModel.Exceptions.CompositionSwComponentException(torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages.SoftwareSystemsMessages.SelfSwConnectorMessage());
}
);
}
return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult.Empty;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetLogicalReceiverPort(){return this.ProvidedOuterPortRef.Value;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetLogicalSenderPort(){return this.RequiredOuterPortRef.Value;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype GetMatchingReceiverDataPrototype(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IAutosarDataPrototype provider){return null;}
public override string GetRightPortInstanceId(){if(this.ProvidedOuterPortRef.Value == null) {return null;}
return this.ProvidedOuterPortRef.Value.ShortName.Value;}
public override string GetLeftPortInstanceId(){if(this.RequiredOuterPortRef.Value == null) {return null;}
return this.RequiredOuterPortRef.Value.ShortName.Value;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetRightPortPrototype(){if(this.ProvidedOuterPortRef.Value == null) {return null;}
return this.ProvidedOuterPortRef.Value;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.IPortPrototype GetLeftPortPrototype(){if(this.RequiredOuterPortRef.Value == null) {return null;}
return this.RequiredOuterPortRef.Value;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ISwComponentPrototype GetLeftComponentPrototype(){return null;}
public override torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ISwComponentPrototype GetRightComponentPrototype(){return null;}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public PassThroughSwConnector(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner):this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement)owner, PassThroughSwConnector.DefaultName), owner) {}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]private static string DefaultName{get{return "PassThroughSwConnector";
}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public PassThroughSwConnector(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner):base(name, owner) {}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]protected PassThroughSwConnector(PassThroughSwConnector source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol):base(source, newOwner, copyProtocol) {}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IProvidedOuterPortRef> ProvidedOuterPortRef{get{this.providedOuterPortRefDescriptor = this.providedOuterPortRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IProvidedOuterPortRef>();if (!this.providedOuterPortRefDescriptor.IsInitialized) {this.providedOuterPortRefDescriptor.Initialize(this, PassThroughSwConnector.ProvidedOuterPortRefStatic, true);
}
return this.providedOuterPortRefDescriptor;}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ProvidedOuterPortRefStatic{get{return PassThroughSwConnectorStatic.ProvidedOuterPortRef = PassThroughSwConnectorStatic.ProvidedOuterPortRef ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
PropertyDescriptorStatic("ProvidedOuterPortRef");
}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IRequiredOuterPortRef> RequiredOuterPortRef{get{this.requiredOuterPortRefDescriptor = this.requiredOuterPortRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARPropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IRequiredOuterPortRef>();if (!this.requiredOuterPortRefDescriptor.IsInitialized) {this.requiredOuterPortRefDescriptor.Initialize(this, PassThroughSwConnector.RequiredOuterPortRefStatic, true);
}
return this.requiredOuterPortRefDescriptor;}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic RequiredOuterPortRefStatic{get{return PassThroughSwConnectorStatic.RequiredOuterPortRef = PassThroughSwConnectorStatic.RequiredOuterPortRef ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
PropertyDescriptorStatic("RequiredOuterPortRef");
}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IServiceInterfaceElementMappingRefs> ServiceInterfaceElementMappingRefs{get{this.serviceInterfaceElementMappingRefsDescriptor = this.serviceInterfaceElementMappingRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ARListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnectorSubtypes.IServiceInterfaceElementMappingRefs>();if (!this.serviceInterfaceElementMappingRefsDescriptor.IsInitialized) {this.serviceInterfaceElementMappingRefsDescriptor.Initialize(this, PassThroughSwConnector.ServiceInterfaceElementMappingRefsStatic, true, 0, 0xFF);
}
return this.serviceInterfaceElementMappingRefsDescriptor;}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ServiceInterfaceElementMappingRefsStatic{get{return PassThroughSwConnectorStatic.ServiceInterfaceElementMappingRefs = PassThroughSwConnectorStatic.ServiceInterfaceElementMappingRefs ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.
ListDescriptorStatic("ServiceInterfaceElementMappingRefs");
}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol){return new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.PassThroughSwConnector(this, newOwner, copyProtocol);
}
public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true){clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
XElement childElement;
if ((childElement = node.Element(node.Name.Namespace + "PROVIDED-OUTER-PORT-REF")) != null) {string path;
string id;
uint? atPosition;
string atUuid;
this.ProvidedOuterPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent (childElement, out path, out id, out atPosition, out atUuid), path, id, atPosition, atUuid);
}
 else {if (clearNonSplits && this.ProvidedOuterPortRef.Value != null) {this.ProvidedOuterPortRef.Clear();
}
}
if ((childElement = node.Element(node.Name.Namespace + "REQUIRED-OUTER-PORT-REF")) != null) {string path;
string id;
uint? atPosition;
string atUuid;
this.RequiredOuterPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent (childElement, out path, out id, out atPosition, out atUuid), path, id, atPosition, atUuid);
}
 else {if (clearNonSplits && this.RequiredOuterPortRef.Value != null) {this.RequiredOuterPortRef.Clear();
}
}
if (clearNonSplits) {this.ServiceInterfaceElementMappingRefs.Clear();
}
if ((childElement = node.Element(node.Name.Namespace + "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS")) != null) {foreach (XElement refNode in childElement.Elements(childElement.Name.Namespace + "SERVICE-INTERFACE-ELEMENT-MAPPING-REF")) {string path;
string id;
uint? atPosition;
string atUuid;
this.ServiceInterfaceElementMappingRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(refNode, out path, out id, out atPosition, out atUuid), path, id, atPosition, atUuid);
}
}
}
[System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList){writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || ! this.IsSplitable;
this.FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor>());
base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
if (!string.IsNullOrEmpty(this.ProvidedOuterPortRef.AUTOSARReference.ExportInformation.Path)) {if (writeNonSplits ||(splitKeyList != null && splitKeyList.Contains(this.ProvidedOuterPortRef)))
{XmlReaderHelper.WriteObjectReference(writer, this.ProvidedOuterPortRef.AUTOSARReference, "PROVIDED-OUTER-PORT-REF");
}
}
if (!string.IsNullOrEmpty(this.RequiredOuterPortRef.AUTOSARReference.ExportInformation.Path)) {if (writeNonSplits ||(splitKeyList != null && splitKeyList.Contains(this.RequiredOuterPortRef)))
{XmlReaderHelper.WriteObjectReference(writer, this.RequiredOuterPortRef.AUTOSARReference, "REQUIRED-OUTER-PORT-REF");
}
}
if (this.ServiceInterfaceElementMappingRefs.AUTOSARReferences.Any()) {if (writeNonSplits ||(splitKeyList != null && splitKeyList.Contains(this.ServiceInterfaceElementMappingRefs)))
{writer.WriteStartElement ("SERVICE-INTERFACE-ELEMENT-MAPPING-REFS");
foreach (torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ObjectReferenceState refItem in this.ServiceInterfaceElementMappingRefs.AUTOSARReferences) {if (!string.IsNullOrEmpty(refItem.ExportInformation.Path)) {XmlReaderHelper.WriteObjectReference (writer, refItem, "SERVICE-INTERFACE-ELEMENT-MAPPING-REF");
}
}
writer.WriteEndElement ();
}
}
}
protected override void FillSplitKeyList(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList){splitKeyList.Add (this.ShortName);
splitKeyList.Add (this.VariationPoint);
}
protected override void InternalDeleteNonSplitProperties(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList){base.InternalDeleteNonSplitProperties (splitKeyList);
if (!splitKeyList.Contains(this.ProvidedOuterPortRef))
{	this.ProvidedOuterPortRef.Clear();
}
if (!splitKeyList.Contains(this.RequiredOuterPortRef))
{	this.RequiredOuterPortRef.Clear();
}
if (!splitKeyList.Contains(this.ServiceInterfaceElementMappingRefs))
{	this.ServiceInterfaceElementMappingRefs.Clear();
}
}
protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList){if (base.HasNonSplits (node, splitKeyList)) {return true;
}
if (!splitKeyList.Contains ("PROVIDED-OUTER-PORT-REF")) {if (node.Element (node.Name.Namespace + "PROVIDED-OUTER-PORT-REF") != null) {return true;
}
}
if (!splitKeyList.Contains ("REQUIRED-OUTER-PORT-REF")) {if (node.Element (node.Name.Namespace + "REQUIRED-OUTER-PORT-REF") != null) {return true;
}
}
if (!splitKeyList.Contains ("SERVICE-INTERFACE-ELEMENT-MAPPING-REFS")) {XElement refsNode;
if ((refsNode = (node.Element (node.Name.Namespace + "SERVICE-INTERFACE-ELEMENT-MAPPING-REFS"))) != null) {return !refsNode.IsEmpty;
}
}
return false;
}
protected override bool HasNonSplits(HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList){if (base.HasNonSplits (splitKeyList)) {return true;
}
if (!splitKeyList.Contains (this.ProvidedOuterPortRef)) {if (this.ProvidedOuterPortRef.Value != null) {return true;
}
}
if (!splitKeyList.Contains (this.RequiredOuterPortRef)) {if (this.RequiredOuterPortRef.Value != null) {return true;
}
}
if (!splitKeyList.Contains (this.ServiceInterfaceElementMappingRefs)) {if (this.ServiceInterfaceElementMappingRefs.Any()) {return true;
}
}
return false;
}
public static string ParseSplitKey(GenericStructure.GeneralTemplateClasses.ARObject owner, XElement node){string splitKeyValue = string.Empty;
var splitKeyPart = node.Element (node.Name.Namespace + "SHORT-NAME")?.Value;
if (!string.IsNullOrEmpty(splitKeyPart)) {splitKeyValue = splitKeyPart;
}
splitKeyPart = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
if(!string.IsNullOrEmpty(splitKeyPart))
{	splitKeyValue = splitKeyValue + "," + splitKeyPart;
}
return splitKeyValue;
}
public override string SplitKey(){string splitKeyValue = string.Empty;
string splitKeyPart;
if (!string.IsNullOrEmpty(splitKeyPart = this.ShortName.Value)) {splitKeyValue = splitKeyPart;
}
splitKeyPart = this.VariationPoint.Value?.ShortLabel.Value;
if(!string.IsNullOrEmpty(splitKeyPart))
{	splitKeyValue = splitKeyValue + "," + splitKeyPart;
}
return splitKeyValue;
}
protected override void DeleteNonSplitPropertiesSpecialHandling(){base.DeleteNonSplitPropertiesSpecialHandling ();
this.VariationPoint.Value?.DeleteNonSplitProperties();
}
protected override IEnumerable<EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors(){var descriptors = (HashSet<EntityFoundation.EntityDescriptors.IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
if (this.VariationPoint.Value != null) {descriptors.Add (this.VariationPoint.Value.ShortLabel);
}
return descriptors;
}
}
}
