namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Collections.Generic;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using System;
    using System.Collections.Specialized;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Port interface mapping set.
    /// </summary>
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 387)]
    public class PortInterfaceMappingSet : ARElement, IPortInterfaceMappingSet
    {
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCode("AR", "")]
        private PortInterfaceMappingsDescriptor portInterfaceMappingsDescriptor;

        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        [GeneratedCode("AR", "")]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        [GeneratedCode("AR", "")]
        public PortInterfaceMappingSet(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "PortInterfaceMappingSet";
            }
        }

        [GeneratedCode("AR", "")]
        public PortInterfaceMappingSet(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PortInterfaceMappingSet(PortInterfaceMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the Port interface mappings.
        /// </summary>
        [GeneratedCode("AR", "")]
        public PortInterfaceMappingSetDescriptors.IPortInterfaceMappingsDescriptor PortInterfaceMappings
        {
            get
            {
                this.portInterfaceMappingsDescriptor = (this.portInterfaceMappingsDescriptor ?? new PortInterfaceMappingsDescriptor());
                if ((this.portInterfaceMappingsDescriptor.IsInitialized == false))
                {
                    this.portInterfaceMappingsDescriptor.Initialize(this, PortInterfaceMappingSet.PortInterfaceMappingsStatic, true);
                }
                return this.portInterfaceMappingsDescriptor;
            }
        }

        /// <summary>
        /// Gets a static representation of the Port interface mappings.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PortInterfaceMappingsStatic
        {
            get
            {
                IListDescriptorStatic result = PortInterfaceMappingSetStatic.PortInterfaceMappings;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("PortInterfaceMappings");
                    PortInterfaceMappingSetStatic.PortInterfaceMappings = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Gets the Blueprint policys.
        /// </summary>
        [GeneratedCode("AR", "")]
        public StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = (this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor());
                if ((this.blueprintPolicysDescriptor.IsInitialized == false))
                {
                    this.blueprintPolicysDescriptor.Initialize(this, PortInterfaceMappingSet.BlueprintPolicysStatic, true);
                }
                return this.blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// Gets a static representation of the Blueprint policys.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic result = PortInterfaceMappingSetStatic.BlueprintPolicys;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("BlueprintPolicys");
                    PortInterfaceMappingSetStatic.BlueprintPolicys = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Get items that need to be saved as their own file.
        /// </summary>
        /// <returns> Enumeration of ISplittable.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if ((this.IsSplitable == false))
            {
                yield break;
            }
            foreach (ISplittable splittable in base.GetSplittables())
            {
                yield return splittable;
            }
            foreach (ISplittable splittable in this.PortInterfaceMappings)
            {
                yield return splittable;
            }
        }

        /// <summary>
        /// Creates a copy of the current element for use in copying.
        /// </summary>
        /// <param name="newOwner">Owner of the new element.</param>
        /// <param name="copyProtocol">Copy protocol containing flag about whether the new element is just a temporary one or not.</param>
        /// <returns>An exact copy of the current element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PortInterfaceMappingSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the properties of the element from the specified XML tree.
        /// </summary>
        /// <param name="node">XML tree to read the properties from.</param>
        /// <param name="atElement">Backdoor counter for setting the progress in the progress bars.</param>
        /// <param name="protocol">Protocol of the recursive read that is in progress.</param>
        /// <param name="clearNonSplits">Called for a split package of a main split file, if true the non-splittable elements collections and attributes of such packages shall be deleted before the read of the file starts. If false it must be assumed that the non-splittable collections and attributes of such packages are already deleted (parallel incremental read protocol).</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement = (atElement + 1);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }
            XElement localNode;
            localNode = node.Element((node.Name.Namespace + "BLUEPRINT-POLICYS"));
            if ((localNode != null))
            {
                foreach (XElement listNode in localNode.Elements())
                {
                    switch (listNode.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)(this.BlueprintPolicys.AddNewBlueprintPolicyList(false))).ReadFromXml(listNode, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)(this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false))).ReadFromXml(listNode, ref atElement, protocol, true);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)(this.BlueprintPolicys.AddNewBlueprintPolicySingle(false))).ReadFromXml(listNode, ref atElement, protocol, true);
                            break;
                    }
                }
            }
            localNode = node.Element((node.Name.Namespace + "PORT-INTERFACE-MAPPINGS"));
            if ((localNode != null))
            {
                ReferrablesDictionary splittablesDictionary = ReferrablesDictionary.InitializeSplittable(this.PortInterfaceMappings);
                ISplitCarrier carrier;
                int oldPositionSplittableList;
                int newPositionNodeList;
                oldPositionSplittableList = 0;
                newPositionNodeList = 0;
                foreach (XElement listNode in localNode.Elements())
                {
                    switch (listNode.Name.LocalName)
                    {
                        case "CLIENT-SERVER-INTERFACE-MAPPING":
                            carrier = ((ISplitCarrier)(splittablesDictionary.TryGetByKey(ClientServerInterfaceMapping.ParseSplitKey(this, listNode), ref oldPositionSplittableList)));
                            if (((carrier != null) 
                                        && (carrier is ClientServerInterfaceMapping == false)))
                            {
                                splittablesDictionary.RemoveSplittable(carrier);
                                carrier.Delete();
                                carrier = null;
                            }
                            if ((carrier == null))
                            {
                                carrier = this.PortInterfaceMappings.AddNewClientServerInterfaceMapping(false);
#pragma warning disable S3220
                                ((IIdentifiable)(carrier)).Uuid.Set(null);
#pragma warning restore S3220
                                splittablesDictionary.AddSplittable(carrier);
                            }
                            ((ClientServerInterfaceMapping)(carrier)).TouchedByXmlRead = true;
                            ((ARObject)(carrier)).ReadFromXml(listNode, ref atElement, protocol, true);
                            if (((this.PortInterfaceMappings.IsDefaultSorting == false) 
                                        && (newPositionNodeList != oldPositionSplittableList)))
                            {
                                if (this.PortInterfaceMappings.TryMove(((ClientServerInterfaceMapping)(carrier)), newPositionNodeList))
                                {
                                    splittablesDictionary.Move(oldPositionSplittableList, newPositionNodeList);
                                }
                            }
                            newPositionNodeList = (newPositionNodeList + 1);
                            break;
                        case "MODE-INTERFACE-MAPPING":
                            carrier = ((ISplitCarrier)(splittablesDictionary.TryGetByKey(ModeInterfaceMapping.ParseSplitKey(this, listNode), ref oldPositionSplittableList)));
                            if (((carrier != null) 
                                        && (carrier is ModeInterfaceMapping == false)))
                            {
                                splittablesDictionary.RemoveSplittable(carrier);
                                carrier.Delete();
                                carrier = null;
                            }
                            if ((carrier == null))
                            {
                                carrier = this.PortInterfaceMappings.AddNewModeInterfaceMapping(false);
#pragma warning disable S3220
                                ((IIdentifiable)(carrier)).Uuid.Set(null);
#pragma warning restore S3220
                                splittablesDictionary.AddSplittable(carrier);
                            }
                            ((ModeInterfaceMapping)(carrier)).TouchedByXmlRead = true;
                            ((ARObject)(carrier)).ReadFromXml(listNode, ref atElement, protocol, true);
                            if (((this.PortInterfaceMappings.IsDefaultSorting == false) 
                                        && (newPositionNodeList != oldPositionSplittableList)))
                            {
                                if (this.PortInterfaceMappings.TryMove(((ModeInterfaceMapping)(carrier)), newPositionNodeList))
                                {
                                    splittablesDictionary.Move(oldPositionSplittableList, newPositionNodeList);
                                }
                            }
                            newPositionNodeList = (newPositionNodeList + 1);
                            break;
                        case "SERVICE-INTERFACE-MAPPING":
                            carrier = ((ISplitCarrier)(splittablesDictionary.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping.ParseSplitKey(this, listNode), ref oldPositionSplittableList)));
                            if (((carrier != null) 
                                        && (carrier is torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping == false)))
                            {
                                splittablesDictionary.RemoveSplittable(carrier);
                                carrier.Delete();
                                carrier = null;
                            }
                            if ((carrier == null))
                            {
                                carrier = this.PortInterfaceMappings.AddNewServiceInterfaceMapping(false);
#pragma warning disable S3220
                                ((IIdentifiable)(carrier)).Uuid.Set(null);
#pragma warning restore S3220
                                splittablesDictionary.AddSplittable(carrier);
                            }
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping)(carrier)).TouchedByXmlRead = true;
                            ((ARObject)(carrier)).ReadFromXml(listNode, ref atElement, protocol, true);
                            if (((this.PortInterfaceMappings.IsDefaultSorting == false) 
                                        && (newPositionNodeList != oldPositionSplittableList)))
                            {
                                if (this.PortInterfaceMappings.TryMove(((torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping)(carrier)), newPositionNodeList))
                                {
                                    splittablesDictionary.Move(oldPositionSplittableList, newPositionNodeList);
                                }
                            }
                            newPositionNodeList = (newPositionNodeList + 1);
                            break;
                        case "TRIGGER-INTERFACE-MAPPING":
                            carrier = ((ISplitCarrier)(splittablesDictionary.TryGetByKey(TriggerInterfaceMapping.ParseSplitKey(this, listNode), ref oldPositionSplittableList)));
                            if (((carrier != null) 
                                        && (carrier is TriggerInterfaceMapping == false)))
                            {
                                splittablesDictionary.RemoveSplittable(carrier);
                                carrier.Delete();
                                carrier = null;
                            }
                            if ((carrier == null))
                            {
                                carrier = this.PortInterfaceMappings.AddNewTriggerInterfaceMapping(false);
#pragma warning disable S3220
                                ((IIdentifiable)(carrier)).Uuid.Set(null);
#pragma warning restore S3220
                                splittablesDictionary.AddSplittable(carrier);
                            }
                            ((TriggerInterfaceMapping)(carrier)).TouchedByXmlRead = true;
                            ((ARObject)(carrier)).ReadFromXml(listNode, ref atElement, protocol, true);
                            if (((this.PortInterfaceMappings.IsDefaultSorting == false) 
                                        && (newPositionNodeList != oldPositionSplittableList)))
                            {
                                if (this.PortInterfaceMappings.TryMove(((TriggerInterfaceMapping)(carrier)), newPositionNodeList))
                                {
                                    splittablesDictionary.Move(oldPositionSplittableList, newPositionNodeList);
                                }
                            }
                            newPositionNodeList = (newPositionNodeList + 1);
                            break;
                        case "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING":
                            carrier = ((ISplitCarrier)(splittablesDictionary.TryGetByKey(VariableAndParameterInterfaceMapping.ParseSplitKey(this, listNode), ref oldPositionSplittableList)));
                            if (((carrier != null) 
                                        && (carrier is VariableAndParameterInterfaceMapping == false)))
                            {
                                splittablesDictionary.RemoveSplittable(carrier);
                                carrier.Delete();
                                carrier = null;
                            }
                            if ((carrier == null))
                            {
                                carrier = this.PortInterfaceMappings.AddNewVariableAndParameterInterfaceMapping(false);
#pragma warning disable S3220
                                ((IIdentifiable)(carrier)).Uuid.Set(null);
#pragma warning restore S3220
                                splittablesDictionary.AddSplittable(carrier);
                            }
                            ((VariableAndParameterInterfaceMapping)(carrier)).TouchedByXmlRead = true;
                            ((ARObject)(carrier)).ReadFromXml(listNode, ref atElement, protocol, true);
                            if (((this.PortInterfaceMappings.IsDefaultSorting == false) 
                                        && (newPositionNodeList != oldPositionSplittableList)))
                            {
                                if (this.PortInterfaceMappings.TryMove(((VariableAndParameterInterfaceMapping)(carrier)), newPositionNodeList))
                                {
                                    splittablesDictionary.Move(oldPositionSplittableList, newPositionNodeList);
                                }
                            }
                            newPositionNodeList = (newPositionNodeList + 1);
                            break;
                    }
                }
            }
            if ((protocol.ImportMode() 
                        || (!this.IsSplitable)))
            {
                XmlReaderHelper.DeleteUntouched(this.PortInterfaceMappings, true);
            }
        }

        /// <summary>
        /// Writes the properties of the element in the specified XML tree.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">File to write to, or null in case of a non split write.</param>
        /// <param name="writeNonSplits">If true, non splittable elements are written as well, if false they are skipped; only ignored when the non splits have already been written.</param>
        /// <param name="splitKeyList">Empty set, or in the case of a recursive call on a child, for which the parent has been split, the split key descriptors of the children objects.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) 
                        || (object.ReferenceEquals(MainSplitCarrierRef.Value, autosarProjectFile) 
                        || (this.IsSplitable == false)));
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((this.BlueprintPolicys.Count > 0) 
                        & writeNonSplits))
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy aItem in this.BlueprintPolicys)
                {
                    if ((aItem.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList)))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else
                    {
                        if ((aItem.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable)))
                        {
                            writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                        else
                        {
                            if ((aItem.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle)))
                            {
                                writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                            }
                        }
                    }
                    ((ARObject)(aItem)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.PortInterfaceMappings.Count > 0))
            {
                if (((this.IsSplitable == false) 
                            || ((autosarProjectFile == null) 
                            || this.PortInterfaceMappings.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))))
                {
                    writer.WriteStartElement("PORT-INTERFACE-MAPPINGS");
                    foreach (IPortInterfaceMapping aItem in this.PortInterfaceMappings)
                    {
                        if ((aItem.GetType() == typeof(ClientServerInterfaceMapping)))
                        {
                            if (((this.IsSplitable 
                                        && ((autosarProjectFile != null) 
                                        && (aItem.BelongsToAutosarProjectFile(autosarProjectFile) == false)))))
                            {
                                continue;
                            }
                            writer.WriteStartElement("CLIENT-SERVER-INTERFACE-MAPPING");
                        }
                        else
                        {
                            if ((aItem.GetType() == typeof(ModeInterfaceMapping)))
                            {
                                if (((this.IsSplitable 
                                            && ((autosarProjectFile != null) 
                                            && (aItem.BelongsToAutosarProjectFile(autosarProjectFile) == false)))))
                                {
                                    continue;
                                }
                                writer.WriteStartElement("MODE-INTERFACE-MAPPING");
                            }
                            else
                            {
                                if ((aItem.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping)))
                                {
                                    if (((this.IsSplitable 
                                                && ((autosarProjectFile != null) 
                                                && (aItem.BelongsToAutosarProjectFile(autosarProjectFile) == false)))))
                                    {
                                        continue;
                                    }
                                    writer.WriteStartElement("SERVICE-INTERFACE-MAPPING");
                                }
                                else
                                {
                                    if ((aItem.GetType() == typeof(TriggerInterfaceMapping)))
                                    {
                                        if (((this.IsSplitable 
                                                    && ((autosarProjectFile != null) 
                                                    && (aItem.BelongsToAutosarProjectFile(autosarProjectFile) == false)))))
                                        {
                                            continue;
                                        }
                                        writer.WriteStartElement("TRIGGER-INTERFACE-MAPPING");
                                    }
                                    else
                                    {
                                        if ((aItem.GetType() == typeof(VariableAndParameterInterfaceMapping)))
                                        {
                                            if (((this.IsSplitable 
                                                        && ((autosarProjectFile != null) 
                                                        && (aItem.BelongsToAutosarProjectFile(autosarProjectFile) == false)))))
                                            {
                                                continue;
                                            }
                                            writer.WriteStartElement("VARIABLE-AND-PARAMETER-INTERFACE-MAPPING");
                                        }
                                    }
                                }
                            }
                        }
                        ((ARObject)(aItem)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
            }
        }

        #region internal code

        /// <summary>
        /// Notify the owner that a list has changed in one of its properties that are descriptors. Default behavior is to do nothing.
        /// </summary>
        /// <param name="descriptor">Descriptor of the list that changed.</param>
        /// <param name="action">Action that occurred on the list.</param>
        /// <param name="item">The item that is affected by the change.</param>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (((action == NotifyCollectionChangedAction.Reset) 
                        && ReferenceEquals(descriptor, this.PortInterfaceMappings)))
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }

        /// <summary>
        /// Fills the split key list.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Deletes the non split properties.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.BlueprintPolicys) 
                        == false))
            {
                this.BlueprintPolicys.Clear();
            }
        }

        /// <summary>
        /// Determines whether the specified node has any non splits.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns>
        /// <c>true</c> if the specified node has any non splits; otherwise, <c>false</c>.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("BLUEPRINT-POLICYS") 
                        == false))
            {
                XElement childNode = node.Element((node.Name.Namespace + "BLUEPRINT-POLICYS"));
                if ((childNode != null))
                {
                    return (childNode.IsEmpty == false);
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified split key list has any non splits.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns>
        /// <c>true</c> if the specified split key list has any non splits; otherwise, <c>false</c>.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return ((splitKeyList.Contains(this.BlueprintPolicys) 
                        == false) 
                        && this.BlueprintPolicys.Any());
        }

        /// <summary>
        /// Gets the splittable list descriptors.
        /// <returns>Enumeration of descriptors representing list properties.</returns>
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return this.PortInterfaceMappings;
            }
        }

        /// <summary>
        /// Parses the split key from an XML element.
        /// </summary>
        /// <param name="owner">Parent element used for encoding information.</param>
        /// <param name="node">XML element.</param>
        /// <returns>A combined key in string form.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string resultShortName = string.Empty;
            string localShortName;
            localShortName = node.Element((node.Name.Namespace + "SHORT-NAME"))?.Value;
            if ((string.IsNullOrEmpty(localShortName) == false))
            {
                resultShortName = localShortName;
            }
            string localShortLabel;
            localShortLabel = node.Element((node.Name.Namespace + "VARIATION-POINT"))?.Element((node.Name.Namespace + "SHORT-LABEL"))?.Value;
            if ((string.IsNullOrEmpty(localShortLabel) == false))
            {
                resultShortName = (resultShortName + ("," + localShortLabel));
            }
            return resultShortName;
        }

        /// <summary>
        /// Gets the split key as a combined string.
        /// </summary>
        /// <returns>
        /// Combined key in string form.
        /// </returns>
        public override string SplitKey()
        {
            string resultShortName = string.Empty;
            string localShortName;
            if ((string.IsNullOrEmpty(localShortName = this.ShortName.Value) == false))
            {
                resultShortName = localShortName;
            }
            string localShortLabel;
            localShortLabel = this.VariationPoint.Value?.ShortLabel.Value;
            if ((string.IsNullOrEmpty(localShortLabel) == false))
            {
                resultShortName = (resultShortName + ("," + localShortLabel));
            }
            return resultShortName;
        }

        /// <summary>
        /// Delete all the non split properties that cannot be deleted via the generic mechanism.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Subclasses can redefine this method to select notification descriptors that have an impact on the SplitKey().
        /// Notifications of change of any of these descriptors are forwarded to the parent as ElementSplitKeyChanged notifications.
        /// </summary>
        /// <returns>Enumeration of notification descriptors that influence the split key.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> result = ((HashSet<IBaseDescriptor>)(base.InternalReadableSplitKeyNotificationDescriptors()));
            if ((this.VariationPoint.Value != null))
            {
                result.Add(this.VariationPoint.Value.ShortLabel);
            }
            return result;
        }

        #region Descriptors

        [DataContract]
        [GeneratedCode("AR", "")]
        internal class PortInterfaceMappingsDescriptor : ListDescriptor<IPortInterfaceMapping, PortInterfaceMapping>, PortInterfaceMappingSetDescriptors.IPortInterfaceMappingsDescriptor
        {
            /// <summary>
            /// Gets the creatable derived types for the list.
            /// </summary>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IClientServerInterfaceMapping), () => AddNewClientServerInterfaceMapping(), () => CheckAddNewClientServerInterfaceMapping());
                    yield return new CreationDelegate(typeof(IModeInterfaceMapping), () => AddNewModeInterfaceMapping(), () => CheckAddNewModeInterfaceMapping());
                    yield return new CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping), () => AddNewServiceInterfaceMapping(), () => CheckAddNewServiceInterfaceMapping());
                    yield return new CreationDelegate(typeof(ITriggerInterfaceMapping), () => AddNewTriggerInterfaceMapping(), () => CheckAddNewTriggerInterfaceMapping());
                    yield return new CreationDelegate(typeof(IVariableAndParameterInterfaceMapping), () => AddNewVariableAndParameterInterfaceMapping(), () => CheckAddNewVariableAndParameterInterfaceMapping());
                }
            }

            /// <summary>
            /// Adds a new client server interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new client server interface mapping.</returns>
            [GeneratedCode("AR", "")]
            public IClientServerInterfaceMapping AddNewClientServerInterfaceMapping(bool configure = false)
            {
                IClientServerInterfaceMapping newElement;
                BaseElement.EvaluateResultForException(TryAddNewClientServerInterfaceMapping(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new client server interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="value">The new client server interface mapping.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewClientServerInterfaceMapping(out IClientServerInterfaceMapping value, bool configure = false)
            {
                return this.TryAddNewGeneric<ClientServerInterfaceMapping, IClientServerInterfaceMapping>(() => new ClientServerInterfaceMapping(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a client server interface mapping can be added to Port interface mappings.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewClientServerInterfaceMapping()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new mode interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new mode interface mapping.</returns>
            [GeneratedCode("AR", "")]
            public IModeInterfaceMapping AddNewModeInterfaceMapping(bool configure = false)
            {
                IModeInterfaceMapping newElement;
                BaseElement.EvaluateResultForException(TryAddNewModeInterfaceMapping(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new mode interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="value">The new mode interface mapping.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewModeInterfaceMapping(out IModeInterfaceMapping value, bool configure = false)
            {
                return this.TryAddNewGeneric<ModeInterfaceMapping, IModeInterfaceMapping>(() => new ModeInterfaceMapping(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a mode interface mapping can be added to Port interface mappings.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewModeInterfaceMapping()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new service interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new service interface mapping.</returns>
            [GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping AddNewServiceInterfaceMapping(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping newElement;
                BaseElement.EvaluateResultForException(TryAddNewServiceInterfaceMapping(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new service interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="value">The new service interface mapping.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewServiceInterfaceMapping(out torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping value, bool configure = false)
            {
                return this.TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.IServiceInterfaceMapping>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping.ServiceInterfaceMapping(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a service interface mapping can be added to Port interface mappings.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewServiceInterfaceMapping()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new trigger interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new trigger interface mapping.</returns>
            [GeneratedCode("AR", "")]
            public ITriggerInterfaceMapping AddNewTriggerInterfaceMapping(bool configure = false)
            {
                ITriggerInterfaceMapping newElement;
                BaseElement.EvaluateResultForException(TryAddNewTriggerInterfaceMapping(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new trigger interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="value">The new trigger interface mapping.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewTriggerInterfaceMapping(out ITriggerInterfaceMapping value, bool configure = false)
            {
                return this.TryAddNewGeneric<TriggerInterfaceMapping, ITriggerInterfaceMapping>(() => new TriggerInterfaceMapping(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a trigger interface mapping can be added to Port interface mappings.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewTriggerInterfaceMapping()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new variable and parameter interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new variable and parameter interface mapping.</returns>
            [GeneratedCode("AR", "")]
            public IVariableAndParameterInterfaceMapping AddNewVariableAndParameterInterfaceMapping(bool configure = false)
            {
                IVariableAndParameterInterfaceMapping newElement;
                BaseElement.EvaluateResultForException(TryAddNewVariableAndParameterInterfaceMapping(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new variable and parameter interface mapping to Port interface mappings.
            /// </summary>
            /// <param name="value">The new variable and parameter interface mapping.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewVariableAndParameterInterfaceMapping(out IVariableAndParameterInterfaceMapping value, bool configure = false)
            {
                return this.TryAddNewGeneric<VariableAndParameterInterfaceMapping, IVariableAndParameterInterfaceMapping>(() => new VariableAndParameterInterfaceMapping(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a variable and parameter interface mapping can be added to Port interface mappings.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewVariableAndParameterInterfaceMapping()
            {
                return this.CheckAddNewGeneric(null);
            }
        }

        [DataContract]
        [GeneratedCode("AR", "")]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            /// <summary>
            /// Gets the creatable derived types for the list.
            /// </summary>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), () => CheckAddNewBlueprintPolicyList());
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), () => CheckAddNewBlueprintPolicyNotModifiable());
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), () => CheckAddNewBlueprintPolicySingle());
                }
            }

            /// <summary>
            /// Adds a new blueprint policy list to Blueprint policys.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new blueprint policy list.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList newElement;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new blueprint policy list to Blueprint policys.
            /// </summary>
            /// <param name="value">The new blueprint policy list.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a blueprint policy list can be added to Blueprint policys.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new blueprint policy not modifiable to Blueprint policys.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new blueprint policy not modifiable.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable newElement;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new blueprint policy not modifiable to Blueprint policys.
            /// </summary>
            /// <param name="value">The new blueprint policy not modifiable.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a blueprint policy not modifiable can be added to Blueprint policys.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Adds a new blueprint policy single to Blueprint policys.
            /// </summary>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>The new blueprint policy single.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle newElement;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Tries to add a new blueprint policy single to Blueprint policys.
            /// </summary>
            /// <param name="value">The new blueprint policy single.</param>
            /// <param name="configure">true, if the user shall be allowed to configure the creation in the UI.</param>
            /// <returns>Result of the operation.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle(((PortInterfaceMappingSet)(this.Owner))), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a blueprint policy single can be added to Blueprint policys.
            /// </summary>
            /// <returns>Result of the check.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
        #endregion

        #endregion
    }
}
