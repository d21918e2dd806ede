using System;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior;
using System.ComponentModel.DataAnnotations;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
#if REPEATED_IN_OTHER_PIECE // CompositionSwComponentType.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 222)]
#endif
    public partial class CompositionSwComponentType :
        SwComponentType
    , ICompositionSwComponentType 
    
    {
        
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) || ((IPropertyDescriptor<IAutosarProjectFile>)MainSplitCarrierRef).Value == autosarProjectFile || !IsSplitable);
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits) { WriteAttributesToXml(writer); }

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortName)))
            {
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");

                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value)) { writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value); }
                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value)) { writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value); }

                    writer.WriteString(ShortName.Value); writer.WriteEndElement();
                }

                else if (!string.IsNullOrEmpty(ShortName.Value)) { writer.WriteElementString("SHORT-NAME", ShortName.Value); }
            }
            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment item in ShortNameFragments) { writer.WriteStartElement("SHORT-NAME-FRAGMENT"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement(); }
                writer.WriteEndElement();
            }
            if (LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(LongName)))
                {
                    writer.WriteStartElement("LONG-NAME"); LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }
            }
            if (Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC"); Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }
            }
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category))) { writer.WriteElementString("CATEGORY", Category.Value); }
            }
            if (AdminData.Value != null)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ADMIN-DATA"); AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }
            }
            if (Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION"); Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }
            }
            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation item in Annotations) { writer.WriteStartElement("ANNOTATION"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement(); }
                writer.WriteEndElement();
            }
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint))) {
                    writer.WriteStartElement("VARIATION-POINT"); VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }
            }
            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy item in BlueprintPolicys)
                {
                    if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList)) { writer.WriteStartElement("BLUEPRINT-POLICY-LIST"); }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable)) { writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE"); }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle)) { writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE"); }
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
            if (SwComponentDocumentations.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || SwComponentDocumentations.Any(x => x.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS");
                    foreach (ISwComponentDocumentation item in SwComponentDocumentations)
                    {
                        if ((!IsSplitable || (autosarProjectFile == null) || item.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (ConsistencyNeedss.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || ConsistencyNeedss.Any(x => x.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("CONSISTENCY-NEEDSS");
                    foreach (IConsistencyNeeds item in ConsistencyNeedss)
                    {
                        if ((!IsSplitable || (autosarProjectFile == null) || item.BelongsToAutosarProjectFile(autosarProjectFile))) { 
                            writer.WriteStartElement("CONSISTENCY-NEEDS"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (Ports.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || Ports.Any(x => x.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("PORTS");
                    foreach (IPortPrototype item in Ports)
                    {
                        if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototype)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("P-PORT-PROTOTYPE"); }
                        else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototype)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("PR-PORT-PROTOTYPE"); }
                        else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototype)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("R-PORT-PROTOTYPE"); }
                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }
            }
            if (PortGroups.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || PortGroups.Any(x => x.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("PORT-GROUPS");
                    foreach (IPortGroup item in PortGroups) {
                        if ((!IsSplitable || (autosarProjectFile == null) || item.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("PORT-GROUP"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (SwcMappingConstraintRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwcMappingConstraintRefs))) {
                    writer.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS");
                    foreach (ObjectReferenceState item in SwcMappingConstraintRefs.AUTOSARReferences)
                    {
                        var exportInfo = item.ExportInformation;
                        if (!string.IsNullOrEmpty(exportInfo.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "SWC-MAPPING-CONSTRAINT-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (UnitGroupRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(UnitGroupRefs))) {
                    writer.WriteStartElement("UNIT-GROUP-REFS");
                    foreach (ObjectReferenceState item in UnitGroupRefs.AUTOSARReferences)
                    {
                        var exportInfo = item.ExportInformation;
                        if (!string.IsNullOrEmpty(exportInfo.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "UNIT-GROUP-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (this.Components.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || this.Components.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("COMPONENTS");
                    foreach (ISwComponentPrototype item in this.Components)
                    {
                        if ((!IsSplitable || (autosarProjectFile == null) || item.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("SW-COMPONENT-PROTOTYPE"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            if (Connectors.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || Connectors.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("CONNECTORS");
                    foreach (ISwConnector item in Connectors)
                    {
                        if (item.GetType() == typeof(AssemblySwConnector)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("ASSEMBLY-SW-CONNECTOR"); }
                        else if (item.GetType() == typeof(DelegationSwConnector)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("DELEGATION-SW-CONNECTOR"); }
                        else if (item.GetType() == typeof(PassThroughSwConnector)) { if (IsSplitable && (autosarProjectFile != null) && !item.BelongsToAutosarProjectFile(autosarProjectFile)) { continue; } writer.WriteStartElement("PASS-THROUGH-SW-CONNECTOR"); }
                        item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }
            }
            if (ConstantValueMappingRefs.AUTOSARReferences.Any() && ConstantValueMappingRefs.WriteReference(autosarProjectFile))
            {
                writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");
                foreach (SplittableObjectReferenceState item in ConstantValueMappingRefs.SplittableAutosarReferences)
                {
                    var exportInfo = item.ExportInformation;
                    if (!string.IsNullOrEmpty(exportInfo.Path))
                    {
                        if (autosarProjectFile == null || !IsSplitable || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "CONSTANT-VALUE-MAPPING-REF");
                        }
                    }
                }

                writer.WriteEndElement();
            }
            if (DataTypeMappingRefs.AUTOSARReferences.Any() && DataTypeMappingRefs.WriteReference(autosarProjectFile))
            {
                writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
                foreach (SplittableObjectReferenceState item in DataTypeMappingRefs.SplittableAutosarReferences)
                {
                    var exportInfo = item.ExportInformation;
                    if (!string.IsNullOrEmpty(exportInfo.Path))
                    {
                        if (autosarProjectFile == null || !IsSplitable || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "DATA-TYPE-MAPPING-REF");
                        }
                    }
                }

                writer.WriteEndElement();
            }
            if (InstantiationRteEventPropss.Count > 0)
            {
                if ((!IsSplitable || (autosarProjectFile == null) || InstantiationRteEventPropss.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("INSTANTIATION-RTE-EVENT-PROPSS");
                    foreach (IInstantiationTimingEventProps item in InstantiationRteEventPropss)
                    {
                        if ((!IsSplitable || (autosarProjectFile == null) || item.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("INSTANTIATION-TIMING-EVENT-PROPS"); item.WriteToXml(writer, autosarProjectFile, writeNonSplits); writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }
            {
                var exportInfo = PhysicalDimensionMappingRef.AUTOSARReference.ExportInformation;
                if (!string.IsNullOrEmpty(exportInfo.Path))
                {
                    if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(PhysicalDimensionMappingRef))) {
                        XmlReaderHelper.WriteObjectReference(writer, PhysicalDimensionMappingRef.AUTOSARReference, "PHYSICAL-DIMENSION-MAPPING-REF");
                    }
                }
            }
        }
    }
}
