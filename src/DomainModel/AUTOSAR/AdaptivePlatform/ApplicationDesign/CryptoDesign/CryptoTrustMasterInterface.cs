using System.Collections;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    #region TBase class'CryptoTrustMasterInterface'
    /// <summary>CryptoTrustMasterInterface.</summary>
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 1046)]
    public
        class CryptoTrustMasterInterface :
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoInterface,
        torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign.ICryptoTrustMasterInterface
    {
        #region EntityDescriptors

        /// <summary>
        /// DataMember of BlueprintPolicys
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        #endregion EntityDescriptors
        #region constructors
        /// <summary>
        /// Create a new element of type CryptoTrustMasterInterface.
        /// </summary>
        /// <param name = "owner">The owner of the new element.</param>
        /// <exception cref = "torneTec.ZalmeRa.DomainModel.EntityFoundation.Exceptions.GenericZalmeRaException">
        /// Thrown if an unknown type was passed.
        /// </exception>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public CryptoTrustMasterInterface(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>DefaultName.</summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName => "CryptoTrustMasterInterface";

        /// <summary>
        /// Create a new element of type CryptoTrustMasterInterface.
        /// </summary>
        /// <param name = "name">The name of the new element.</param>
        /// <param name = "owner">The owner of the new element.</param>
        /// <exception cref = "torneTec.ZalmeRa.DomainModel.EntityFoundation.Exceptions.GenericZalmeRaException">
        /// Thrown if an unknown type was passed.
        /// </exception>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public CryptoTrustMasterInterface(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Initializes a new instance of the "CryptoTrustMasterInterface" class.</summary>
        /// <param name="source">Source instance to duplicate into the new instance.</param>
        /// <param name="newOwner">New owner of the new instance.</param>
        /// <param name="copyProtocol">Protocol to control recursive element duplication.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected CryptoTrustMasterInterface(
            CryptoTrustMasterInterface source,
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner,
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion
        #region TBaseElement class Implementation'CryptoTrustMasterInterface'
        /// <summary> </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                    blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, (byte)0, (byte)255, false, (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IMixedContentDescriptor>)null, (System.Func<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null, (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null);
                }

                return blueprintPolicysDescriptor;
            }
        }

        /// <summary> </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                var result = CryptoTrustMasterInterfaceStatic.BlueprintPolicys;
                if (result == null) CryptoTrustMasterInterfaceStatic.BlueprintPolicys = result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("BlueprintPolicys");
                return result;
            }
        }

        /// <summary>Creates a copy of this instance.</summary>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">Protocol to control recursive element duplication.</param>
        /// <returns>Duplicate of this instance.</returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new CryptoTrustMasterInterface(this, newOwner, copyProtocol);
        }

        /// <summary>Reads the contents of this Autosar element from the given Xml node.</summary>
        /// <param name="node">Xml presentation of the contents to read.</param>
        /// <param name="atElement">Number of elements already read.</param>
        /// <param name="protocol">Xml file reading protocol.</param>
        /// <param name="clearNonSplits">Values indicating whether non splittable caontents shall be cleared or not.</param>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            foreach (var child in node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")?.Elements() ?? System.Linq.Enumerable.Empty<System.Xml.Linq.XElement>())
            {
                switch (child.Name.LocalName)
                {
                    case "BLUEPRINT-POLICY-LIST":

                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(child, ref atElement, protocol);
                        break;
                    case "BLUEPRINT-POLICY-NOT-MODIFIABLE":

                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(child, ref atElement, protocol);
                        break;
                    case "BLUEPRINT-POLICY-SINGLE":

                        ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(child, ref atElement, protocol);
                        break;
                }
            }
        }

        /// <summary>Writes the contents of this Autosar element to the given Xml node.</summary>
        /// <param name = "writer">Xml node to write the contents to.</param>
        /// <param name = "autosarProjectFile">The Autosar project file.</param>
        /// <param name = "writeNonSplits">Values indicating whether non splittable contents shall be written or not.</param>
        /// <param name = "splitKeyList">Only the items of this list will be written.</param>
        /// <exception cref = "System.ArgumentNullException">Thrown if an argument was unexpectedly null.</exception>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            FillSplitKeyList(splitKeyList = new System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());
            if (writeNonSplits) WriteAttributesToXml(writer);
            if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(ShortName))
            {
                if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
                    }

                    writer.WriteString(ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }

            if (ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var item in ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (LongName.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(LongName))
                {
                    writer.WriteStartElement("LONG-NAME");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Desc.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Desc))
                {
                    writer.WriteStartElement("DESC");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Category))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }

            if (AdminData.Value != null)
            {
                if (!IsSplitable || autosarProjectFile == null || AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Introduction.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(Introduction))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var item in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (VariationPoint.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(VariationPoint))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var item in BlueprintPolicys)
                {
                    if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (IsService.Value != null)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(IsService))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)IsService.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (Namespaces.Count > 0)
            {
                if (!IsSplitable || autosarProjectFile == null || Namespaces.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("NAMESPACES");
                    foreach (var item in Namespaces)
                    {
                        if (!IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("SYMBOL-PROPS");
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }

                    writer.WriteEndElement();
                }
            }

            if (writeNonSplits)
            {
                switch (ServiceKind.Value)
                {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ANY_STANDARDIZED: writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER: writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.COM_MANAGER: writer.WriteElementString("SERVICE-KIND", "COM-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT: writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.CRYPTO_SERVICE_MANAGER: writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DEFAULT_ERROR_TRACER: writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE: writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ECU_MANAGER: writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.ERROR_TRACER: writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER: writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.HARDWARE_TEST_MANAGER: writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT: writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.J_1939_DCM: writer.WriteElementString("SERVICE-KIND", "J-1939-DCM"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.J_1939_REQUEST_MANAGER: writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER: writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.OPERATING_SYSTEM: writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION: writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.SYNC_BASE_TIME_MANAGER: writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.V_2_X_FACILITIES: writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.V_2_X_MANAGEMENT: writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.VENDOR_SPECIFIC: writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC"); break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceProviderEnum.WATCH_DOG_MANAGER: writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER"); break;
                }
            }
        }

        /// <summary>
        /// Fills the split key list.
        /// </summary>
        /// <param name = "splitKeyList">The split key list to fill.</param>
        /// <exception cref = "System.ArgumentNullException">Thrown if an argument was unexpectedly null.</exception>
        protected override void FillSplitKeyList(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>Internal Delete Non Split Properties</summary>
        /// <param name="splitKeyList">List of system typed EntityDescriptors .</param>
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(BlueprintPolicys)) BlueprintPolicys.Clear();
        }

        /// <summary>Checks whether non split contents exist.</summary>
        /// <param name = "node">Xml presentation of the contents to read.</param>
        /// <param name = "splitKeyList">List of non split properties names to be read.</param>
        /// <returns>Value indicating whether non split contents exist or not.</returns>
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) || (!splitKeyList.Contains("BLUEPRINT-POLICYS") && (node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS") is { } element) && !element.IsEmpty);
        }

        /// <summary>Checks whether non split contents exist.</summary>
        /// <param name = "splitKeyList">List of non split properties to checked.</param>
        /// <returns>Value indicating whether non split contents exist or not.</returns>
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) || (!splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any());
        }

        /// <summary>
        /// Parses the split key from the given xml node.
        /// </summary>
        /// <param name = "owner">Owner of the node.</param>
        /// <param name = "node">XML representation of the element.</param>
        /// <returns>The parsed split key.</returns>
        /// <exception cref = "ArgumentNullException"><paramref name = "owner" /> is <see langword = "null" />.</exception>
        /// <exception cref = "ArgumentNullException"><paramref name = "node" /> is <see langword = "null" />.</exception>
        public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
        {
            var result = string.Empty;
            if (!string.IsNullOrEmpty(node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)) result = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
                result = result + "," + node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            return result;
        }

        /// <summary>
        /// Checks wether a subelement is marked as splitted or not
        /// </summary>
        /// <returns>The split key.</returns>
        public override string SplitKey()
        {
            var result = string.Empty;
            if (!string.IsNullOrEmpty(ShortName.Value)) result = ShortName.Value;
            if (!string.IsNullOrEmpty(VariationPoint.Value?.ShortLabel.Value))
                result = result + "," + VariationPoint.Value?.ShortLabel.Value;
            return result;
        }

        /// <summary>
        /// Deletes the non split properties specific stuff override it if you need to.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Internal readable split key notification descriptors.
        /// </summary>
        /// <returns>Internal readable split key notification descriptors.</returns>
        protected override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var result = (System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null) result.Add(VariationPoint.Value.ShortLabel);
            return result;
        }

        #endregion
        #region Descriptors

        /// <summary>List descriptor of the blueprint policies.</summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataContract]
        internal class BlueprintPolicysDescriptor :
            torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicy>,
            torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            /// <summary>Types that can be created in this list.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
                    yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreationDelegate(typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
                }
            }

            /// <summary>Adds a new BlueprintPolicyList.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out var value, configure));
                return value;
            }

            /// <summary>Tries to add a new BlueprintPolicyList.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicyList(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyList>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList((CryptoTrustMasterInterface)Owner),
                    (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null, out value, configure);
            }

            /// <summary>Checks whether a new BlueprintPolicyList can be added.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null);
            }

            /// <summary>Adds a new BlueprintPolicyNotModifiable.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out var value, configure));
                return value;
            }

            /// <summary>Tries to add a new BlueprintPolicyNotModifiable.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicyNotModifiable>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable((CryptoTrustMasterInterface)Owner),
                    (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null, out value, configure);
            }

            /// <summary>Checks whether a new BlueprintPolicyNotModifiable can be added.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null);
            }

            /// <summary>Adds a new BlueprintPolicySingle.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out var value, configure));
                return value;
            }

            /// <summary>Tries to add a new BlueprintPolicySingle.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TryAddNewBlueprintPolicySingle(out torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.IBlueprintPolicySingle>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle((CryptoTrustMasterInterface)Owner),
                    (System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null, out value, configure);
            }

            /// <summary>Checks whether a new BlueprintPolicySingle can be added.</summary>
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric((System.Func<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult>)null);
            }
        }

        #endregion
    }
    #endregion
}
