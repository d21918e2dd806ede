/*
 * Reads one composition software component's XML element into this object, merging the XML into
 * the existing content instead of rebuilding it. The protocol first decides how split handling
 * applies, then the base class reads the inherited content. After that come blueprint policies,
 * component prototypes, three kinds of connector, two reference lists, instantiation timing event
 * props and one physical dimension mapping reference. Keyed child collections are matched by split
 * key through a ReferrablesDictionary, so existing children are reused, new ones created and the
 * order aligned with the document. Children the XML did not touch are deleted in import mode or
 * when this object is not splittable.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    public partial class CompositionSwComponentType : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.SwComponentType, ICompositionSwComponentType
    {
        /// <summary>Reads structured object content from XDocument into this element.</summary>
        /// <param name="node">Source XML containing the relevant element content.</param>
        /// <param name="atElement">Counter of the elements read so far.</param>
        /// <param name="protocol">Xml Read Protocol being used to read.</param>
        /// <param name="clearNonSplits">If <c>true</c>, content that is missing in the XML is cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // handle split element
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            // The counter is raised for this element before the base class and the children read,
            // so it counts parents before their contents.
            atElement++;
            // The inherited content is read with the clearNonSplits value returned by
            // HandleMainSplitCarrier, not the caller's value.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Blueprint policies have no split key, so the list can only be emptied and rebuilt.
            // Without clearing, the policies read below are appended to the existing ones.
            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }
            XElement singleElementNode;
            // If BLUEPRINT-POLICYS is absent, the list stays as it is, which is empty when it was
            // just cleared.
            if ((singleElementNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement containedNode in singleElementNode.Elements())
                {
                    // Each policy kind is chosen by local name. Each branch adds a fresh entry of
                    // that kind and reads the child XML into it.
                    switch (containedNode.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)(BlueprintPolicys.AddNewBlueprintPolicyList(false))).ReadFromXml(containedNode, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)(BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false))).ReadFromXml(containedNode, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)(BlueprintPolicys.AddNewBlueprintPolicySingle(false))).ReadFromXml(containedNode, ref atElement, protocol);
                            break;
                        // Child elements with any other name are skipped.
                        default:
                            break;
                    }
                }
            }

            if ((singleElementNode = node.Element(node.Name.Namespace + "COMPONENTS")) != null)
            {
                // Builds a lookup of the current prototypes by split key, so an XML entry updates
                // the matching existing object instead of adding a duplicate.
                ReferrablesDictionary components = ReferrablesDictionary.InitializeSplittable(Components);
                // index is the entry's position in document order. TryGetByKey sets oldIndex to
                // the position the matched object had. For example, if the third XML prototype
                // matches the object at position 0, then index is 2 and oldIndex is 0, so the
                // object is moved to 2.
                int index = 0, oldIndex = 0;
                foreach (var containedNode in singleElementNode.Elements(singleElementNode.Name.Namespace + "SW-COMPONENT-PROTOTYPE"))
                {
                    // ParseSplitKey derives the lookup key from the XML node. A null result means
                    // there is no existing prototype with that key.
                    ARObject element = components.TryGetByKey(SwComponentPrototype.ParseSplitKey(this, containedNode), ref oldIndex);
                    if (element == null)
                    {
                        // A new prototype gets its Uuid set to null. It is then registered in the
                        // dictionary so a later lookup with the same key finds it.
                        element = (ARObject)Components.AddNew(false);
                        ((IIdentifiable)element).Uuid.Set(null);
                        components.AddSplittable((ISplitCarrier)element);
                    }
                    // The mark lets DeleteUntouched below keep every prototype that appeared in
                    // this XML.
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(containedNode, ref atElement, protocol);
                    // Reordering happens only when the collection is not default-sorted and the
                    // positions differ. The dictionary is moved only if TryMove succeeded, so the
                    // two orders stay in step.
                    if (!Components.IsDefaultSorting && index != oldIndex && Components.TryMove((ISwComponentPrototype)(SwComponentPrototype)element, index))
                        components.Move(oldIndex, index);
                    // Both matched and newly created prototypes advance the position.
                    index++;
                }
            }
            // In import mode or when not splittable, prototypes absent from this node are removed.
            // Otherwise they are kept.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Components, true);
            }

            if ((singleElementNode = node.Element(node.Name.Namespace + "CONNECTORS")) != null)
            {
                ReferrablesDictionary connectors = ReferrablesDictionary.InitializeSplittable(Connectors);
                int index = 0, oldIndex = 0;
                // All children are visited and dispatched by local name, because the three
                // connector kinds share one collection and one position counter.
                foreach (var containedNode in singleElementNode.Elements())
                {
                    ISplitCarrier element;
                    switch (containedNode.Name.LocalName)
                    {
                        case "ASSEMBLY-SW-CONNECTOR":
                            // An existing connector can share the split key but be of another
                            // kind. For example, the key matches a delegation connector while the
                            // XML says assembly. That object is removed from the dictionary and
                            // deleted, so a new assembly connector takes its place.
                            element = (ISplitCarrier)connectors.TryGetByKey(AssemblySwConnector.ParseSplitKey(this, containedNode), ref oldIndex);
                            if (element != null && !(element is AssemblySwConnector))
                            {
                                connectors.RemoveSplittable(element);
                                ((IBaseElement)element).Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                // A new assembly connector has its Uuid set to null and is
                                // registered under its key.
                                element = Connectors.AddNewAssemblySwConnector(false);
                                ((IIdentifiable)(AssemblySwConnector)element).Uuid.Set(null);
                                connectors.AddSplittable(element);
                            }
                            ((ARObject)(AssemblySwConnector)element).TouchedByXmlRead = true;
                            ((ARObject)(AssemblySwConnector)element).ReadFromXml(containedNode, ref atElement, protocol);
                            // This uses the same reorder rule as the prototypes: the dictionary
                            // moves only when TryMove on the collection succeeded.
                            if (!Connectors.IsDefaultSorting && index != oldIndex && Connectors.TryMove((ISwConnector)(AssemblySwConnector)element, index))
                                connectors.Move(oldIndex, index);
                            // Only recognised connector kinds advance the position.
                            index++;
                            break;
                        // This follows the assembly case step for step, using the delegation type
                        // and its split key.
                        case "DELEGATION-SW-CONNECTOR":
                            element = (ISplitCarrier)connectors.TryGetByKey(DelegationSwConnector.ParseSplitKey(this, containedNode), ref oldIndex);
                            if (element != null && !(element is DelegationSwConnector))
                            {
                                connectors.RemoveSplittable(element);
                                ((IBaseElement)element).Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = Connectors.AddNewDelegationSwConnector(false);
                                ((IIdentifiable)(DelegationSwConnector)element).Uuid.Set(null);
                                connectors.AddSplittable(element);
                            }
                            ((ARObject)(DelegationSwConnector)element).TouchedByXmlRead = true;
                            ((ARObject)(DelegationSwConnector)element).ReadFromXml(containedNode, ref atElement, protocol);
                            if (!Connectors.IsDefaultSorting && index != oldIndex && Connectors.TryMove((ISwConnector)(DelegationSwConnector)element, index))
                                connectors.Move(oldIndex, index);
                            index++;
                            break;
                        // This follows the assembly case step for step, using the pass-through
                        // type and its split key.
                        case "PASS-THROUGH-SW-CONNECTOR":
                            element = (ISplitCarrier)connectors.TryGetByKey(PassThroughSwConnector.ParseSplitKey(this, containedNode), ref oldIndex);
                            if (element != null && !(element is PassThroughSwConnector))
                            {
                                connectors.RemoveSplittable(element);
                                ((IBaseElement)element).Delete();
                                element = null;
                            }
                            if (element == null)
                            {
                                element = Connectors.AddNewPassThroughSwConnector(false);
                                ((IIdentifiable)(PassThroughSwConnector)element).Uuid.Set(null);
                                connectors.AddSplittable(element);
                            }
                            ((ARObject)(PassThroughSwConnector)element).TouchedByXmlRead = true;
                            ((ARObject)(PassThroughSwConnector)element).ReadFromXml(containedNode, ref atElement, protocol);
                            if (!Connectors.IsDefaultSorting && index != oldIndex && Connectors.TryMove((ISwConnector)(PassThroughSwConnector)element, index))
                                connectors.Move(oldIndex, index);
                            index++;
                            break;
                        // Unknown connector elements are skipped and leave index unchanged.
                        default:
                            break;
                    }
                }
            }
            // Connectors not marked during this read are removed under the same condition as the
            // prototypes.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(Connectors, true);
            }

            // This reference list is cleared only in import mode or when not splittable, not by
            // clearNonSplits. Otherwise the references read below are added to the existing ones.
            if (protocol.ImportMode() || !IsSplitable)
            {
                ConstantValueMappingRefs.Clear();
            }
            if ((singleElementNode = node.Element(node.Name.Namespace + "CONSTANT-VALUE-MAPPING-REFS")) != null)
            {
                // Only CONSTANT-VALUE-MAPPING-REF children are handed to the protocol, which
                // records each reference into the list.
                foreach (var containedNode in singleElementNode.Elements(singleElementNode.Name.Namespace + "CONSTANT-VALUE-MAPPING-REF"))
                {
                    protocol.HandleAutosarReference(containedNode, ConstantValueMappingRefs);
                }
            }

            // Data type mapping references follow the same clearing rule as the constant value
            // mapping references above.
            if (protocol.ImportMode() || !IsSplitable)
            {
                DataTypeMappingRefs.Clear();
            }
            if ((singleElementNode = node.Element(node.Name.Namespace + "DATA-TYPE-MAPPING-REFS")) != null)
            {
                // Only DATA-TYPE-MAPPING-REF children are read as references.
                foreach (var containedNode in singleElementNode.Elements(singleElementNode.Name.Namespace + "DATA-TYPE-MAPPING-REF"))
                {
                    protocol.HandleAutosarReference(containedNode, DataTypeMappingRefs);
                }
            }

            // Timing event props are matched by split key like the prototypes, but new entries
            // here are created without setting the Uuid to null.
            if ((singleElementNode = node.Element(node.Name.Namespace + "INSTANTIATION-RTE-EVENT-PROPSS")) != null)
            {
                ReferrablesDictionary instantiationRteEventPropss = ReferrablesDictionary.InitializeSplittable(InstantiationRteEventPropss);
                int index = 0, oldIndex = 0;
                // Only INSTANTIATION-TIMING-EVENT-PROPS children are read. Other element names
                // inside the container are ignored and do not advance index.
                foreach (var containedNode in singleElementNode.Elements(singleElementNode.Name.Namespace + "INSTANTIATION-TIMING-EVENT-PROPS"))
                {
                    ARObject element = instantiationRteEventPropss.TryGetByKey(InstantiationTimingEventProps.ParseSplitKey(this, containedNode), ref oldIndex);
                    if (element == null)
                    {
                        element = (ARObject)InstantiationRteEventPropss.AddNew(false);
                        instantiationRteEventPropss.AddSplittable((ISplitCarrier)element);
                    }
                    element.TouchedByXmlRead = true;
                    element.ReadFromXml(containedNode, ref atElement, protocol);
                    // This uses the same reorder rule: the move happens only for a
                    // non-default-sorted collection, a changed position and a successful TryMove.
                    if (!InstantiationRteEventPropss.IsDefaultSorting && index != oldIndex && InstantiationRteEventPropss.TryMove((IInstantiationTimingEventProps)(InstantiationTimingEventProps)element, index))
                        instantiationRteEventPropss.Move(oldIndex, index);
                    index++;
                }
            }
            // Props not marked during this read are removed in import mode or when not splittable.
            if (protocol.ImportMode() || !IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(InstantiationRteEventPropss, true);
            }

            if ((singleElementNode = node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-MAPPING-REF")) != null)
            {
                string dest;
                string base1;
                uint? rev;
                string desc;
                // ReadObjectReferenceContent returns the reference value and fills the
                // destination, base, revision and description outputs. All of them are stored
                // together in one Set call.
                PhysicalDimensionMappingRef.Set(XmlReaderHelper.ReadObjectReferenceContent(singleElementNode, out dest, out base1, out rev, out desc), dest, base1, rev, desc);
            }
            else if (clearNonSplits && PhysicalDimensionMappingRef.Value != null)
            {
                // An absent reference element clears the stored value only when clearNonSplits is
                // true and a value is present. Otherwise the current reference is kept.
                PhysicalDimensionMappingRef.Clear();
            }
        }
    }
}
