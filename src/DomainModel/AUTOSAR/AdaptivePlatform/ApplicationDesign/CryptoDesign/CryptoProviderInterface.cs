namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign
{
    #region Usings ...

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.PortPrototypeBlueprintSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    #endregion
    
    /// <summary>
    /// <para>
    /// Crypto interface of a crypto provider. It aggregates no interface elements.
    /// </para>
    /// </summary>
    /// 
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 1045)]
    public class CryptoProviderInterface : CryptoInterface, ICryptoProviderInterface
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        /// <summary>
        /// Returns all Interface elements that are aggregated. 
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<IIdentifiable> GetInterfaceElements()
        {
            yield break;
        }

        #region Constructors ...

        /// <summary>
        /// Initializes a new instance of <see cref="CryptoProviderInterface"/>. 
        /// </summary>
        /// <param name="owner">The owner element of the current element.</param>
        [GeneratedCode("AR", "")]
        public CryptoProviderInterface(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName((IBaseElement)owner, DefaultName), owner)
        {}

        /// <summary>
        /// The default name prefix of new elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "CryptoProviderInterface"; }
        }

        /// <summary>
        /// Initializes a new instance of a class derived from <see cref="CryptoProviderInterface"/>. 
        /// </summary>
        [GeneratedCode("AR", "")]
        public CryptoProviderInterface(String name, BaseElement owner)
            : base(name, owner)
        {}

        #endregion
        /// <summary>
        /// Replaces all contained elements by copies in the given copyProtocol.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected CryptoProviderInterface(CryptoProviderInterface source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {}

        /// <summary>
        /// Collection of the blueprint policies of this element.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                blueprintPolicysDescriptor = blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!blueprintPolicysDescriptor.IsInitialized)
                {
                        blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }

                return blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// Static identifier for the descriptor aggregation. Descriptor references do not use the static members.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                return CryptoProviderInterfaceStatic.BlueprintPolicys
                    ??= new ListDescriptorStatic("BlueprintPolicys");
            }
        }

        /// <summary>
        /// Creates a copy of the current element for use in CopyProtocol.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoProviderInterface(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Specific Deserialization.
        /// </summary>
        /// <param name="node">XElement as XML root.</param>
        /// <param name="atElement">Internal counter for the xml element position. Checks the correct sequence.</param>
        /// <param name="protocol">XmlReadProtocol.</param>
        /// <param name="clearNonSplits">Determines to clear non splits during read or not.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement++;

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement innerNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (innerNode != null)
            {
                foreach (XElement subXml in innerNode.Elements())
                {
                    switch (subXml.Name.LocalName)
                    {
                         case "BLUEPRINT-POLICY-LIST":
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList)BlueprintPolicys.AddNewBlueprintPolicyList(configure: false)).ReadFromXml(subXml, ref atElement, protocol, true);
                            break;
                         case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(configure: false)).ReadFromXml(subXml, ref atElement, protocol, true);
                            break;
                         case "BLUEPRINT-POLICY-SINGLE":
                            ((torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle)BlueprintPolicys.AddNewBlueprintPolicySingle(configure: false)).ReadFromXml(subXml, ref atElement, protocol, true);
                            break;
                    }
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Handling when the owner instance is already splittable as a result
            // we don't write it again to the belonged ProjectFile.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            if (writeNonSplits)
            {
                WriteAttributesToXml(writer);
            }

            // SHORT-NAME
            if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(ShortName)))
            {
                if(!string.IsNullOrEmpty( ShortNameBlueprintValue.Value)  ||  !string.IsNullOrEmpty( ShortNameNamePattern.Value ) )
                {
                    // Add an attributes SHORT-NAME Attribute BLUEPRINT-VALUE and NAME-PATTERN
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
                else if(!string.IsNullOrEmpty(ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", ShortName.Value);
                }
            }

            // SHORT-NAME-FRAGMENT
            if (this.ShortNameFragments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment shortNameFragment in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    shortNameFragment.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // LONG-NAME
            if (LongName.Value != null)
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    LongName.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // DESC
            if (Desc.Value != null)
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(Desc)))
                {
                    writer.WriteStartElement("DESC");
                    Desc.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // CATEGORY
            if (!string.IsNullOrEmpty(Category.Value))
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(Category)))
                {
                    writer.WriteElementString("CATEGORY", Category.Value);
                }
            }

            // ADMIN-DATA
            if (AdminData.Value != null)
            {
                if (!(IsSplitable &&
                    autosarProjectFile != null && !AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    AdminData.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // INTRODUCTION
            if (Introduction.Value != null)
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    Introduction.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // ANNOTATIONS
            if (this.Annotations.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (IAnnotation annotation in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    annotation.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // VARIATION-POINT
            if (VariationPoint.Value != null)
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    VariationPoint.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // BLUEPRINT-POLICYS
            if (BlueprintPolicys.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (IBlueprintPolicy blueprintPolicy in this.BlueprintPolicys)
                {
                    if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (blueprintPolicy.GetType() == typeof(torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }
                    blueprintPolicy.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            // IS-SERVICE
            if (IsService.Value != null)
            {
                if (writeNonSplits ||
                    ((splitKeyList != null) && splitKeyList.Contains(IsService)))
                {
                    writer.WriteStartElement("IS-SERVICE");
                    IsService.Value.WriteToXml(writer, autosarProjectFile,
                        writeNonSplits,
                        null);
                    writer.WriteEndElement();
                }
            }

            // NAMESPACES
            if (Namespaces.Count > 0)
            {
                if (!(IsSplitable &&
                    autosarProjectFile != null && !Namespaces.Any(i_=> i_.BelongsToAutosarProjectFile(autosarProjectFile))))
                {
                    writer.WriteStartElement("NAMESPACES");
                    foreach (ISymbolProps symbolProps in this.Namespaces)
                    {
                        if (!(IsSplitable &&
                            autosarProjectFile != null && !symbolProps.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            writer.WriteStartElement("SYMBOL-PROPS");
                            symbolProps.WriteToXml(writer, autosarProjectFile,
                                writeNonSplits,
                                null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            // SERVICE-KIND
			if (writeNonSplits)
            {
			    switch (this.ServiceKind.Value)
			    {
			    	case ServiceProviderEnum.ANY_STANDARDIZED:
			            writer.WriteElementString("SERVICE-KIND", "ANY-STANDARDIZED");
			    		break;
			
			    	case ServiceProviderEnum.BASIC_SOFTWARE_MODE_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "BASIC-SOFTWARE-MODE-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.COM_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "COM-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.CRYPTO_KEY_MANAGEMENT:
			            writer.WriteElementString("SERVICE-KIND", "CRYPTO-KEY-MANAGEMENT");
			    		break;
			
			    	case ServiceProviderEnum.CRYPTO_SERVICE_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "CRYPTO-SERVICE-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.DEFAULT_ERROR_TRACER:
			            writer.WriteElementString("SERVICE-KIND", "DEFAULT-ERROR-TRACER");
			    		break;
			
			    	case ServiceProviderEnum.DIAGNOSTIC_COMMUNICATION_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-COMMUNICATION-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.DIAGNOSTIC_EVENT_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-EVENT-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.DIAGNOSTIC_LOG_AND_TRACE:
			            writer.WriteElementString("SERVICE-KIND", "DIAGNOSTIC-LOG-AND-TRACE");
			    		break;
			
			    	case ServiceProviderEnum.ECU_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "ECU-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.ERROR_TRACER:
			            writer.WriteElementString("SERVICE-KIND", "ERROR-TRACER");
			    		break;
			
			    	case ServiceProviderEnum.FUNCTION_INHIBITION_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "FUNCTION-INHIBITION-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.HARDWARE_TEST_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "HARDWARE-TEST-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.INTRUSION_DETECTION_SECURITY_MANAGEMENT:
			            writer.WriteElementString("SERVICE-KIND", "INTRUSION-DETECTION-SECURITY-MANAGEMENT");
			    		break;
			
			    	case ServiceProviderEnum.J_1939_DCM:
			            writer.WriteElementString("SERVICE-KIND", "J-1939-DCM");
			    		break;
			
			    	case ServiceProviderEnum.J_1939_REQUEST_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "J-1939-REQUEST-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.NON_VOLATILE_RAM_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "NON-VOLATILE-RAM-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.OPERATING_SYSTEM:
			            writer.WriteElementString("SERVICE-KIND", "OPERATING-SYSTEM");
			    		break;
			
			    	case ServiceProviderEnum.SECURE_ON_BOARD_COMMUNICATION:
			            writer.WriteElementString("SERVICE-KIND", "SECURE-ON-BOARD-COMMUNICATION");
			    		break;
			
			    	case ServiceProviderEnum.SYNC_BASE_TIME_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "SYNC-BASE-TIME-MANAGER");
			    		break;
			
			    	case ServiceProviderEnum.V2X_FACILITIES:
			            writer.WriteElementString("SERVICE-KIND", "V-2-X-FACILITIES");
			    		break;
			
			    	case ServiceProviderEnum.V2X_MANAGEMENT:
			            writer.WriteElementString("SERVICE-KIND", "V-2-X-MANAGEMENT");
			    		break;
			
			    	case ServiceProviderEnum.VENDOR_SPECIFIC:
			            writer.WriteElementString("SERVICE-KIND", "VENDOR-SPECIFIC");
			    		break;
			
			    	case ServiceProviderEnum.WATCH_DOG_MANAGER:
			            writer.WriteElementString("SERVICE-KIND", "WATCH-DOG-MANAGER");
			    		break;
			    }
            }
        }

        /// <summary>
        /// Fills the list with the elements, that are relevant for splitting.
        /// </summary>
        /// <param name="splitKeyList">The list that is filled with the elements.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }

        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement innerNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
                if (innerNode != null)
                {
                    return !innerNode.IsEmpty;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(BlueprintPolicys))
            {
                if (BlueprintPolicys.Any())
                {
                    return true;
                }
            }
            return false;
        }


        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string returnValue = string.Empty;

            // calculate SplitKey from SHORT-NAME
            string shortNameFromXml = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if(!string.IsNullOrEmpty(shortNameFromXml))
            {
                returnValue = shortNameFromXml;
            }

            // calculate SplitKey from VARIATION-POINT
            string shortLabel = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if(!string.IsNullOrEmpty(shortLabel))
            {
                returnValue += "," + shortLabel;
            }

            return returnValue;
        }

        public override string SplitKey()
        {
            string returnValue = string.Empty;

            // calculate SplitKey from SHORT-NAME
            if(!string.IsNullOrEmpty(ShortName.Value))
            {
                returnValue = ShortName.Value;
            }

            // calculate SplitKey from VARIATION-POINT
            string shortLable = VariationPoint.Value?.ShortLabel.Value;
            if(!string.IsNullOrEmpty(shortLable))
            {
                returnValue += "," + shortLable;
            }
            return returnValue;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();

        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors ()
        {
              var returnValue = base.InternalReadableSplitKeyNotificationDescriptors().ToHashSet();

              // calculate SplitKey from VARIATION-POINT
              if (VariationPoint.Value != null)
              {
                returnValue.Add(VariationPoint.Value.ShortLabel);
              }

              return returnValue;
        }

        /// <summary>
        /// List descriptor of the blueprint policies.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            /// <summary>
            /// The element types that can be created in this list.
            /// </summary>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(false), CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(false), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(false), CheckAddNewBlueprintPolicySingle);
                }
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyList(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList, IBlueprintPolicyList>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyList((CryptoProviderInterface)Owner),
                    null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicyNotModifiable(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicyNotModifiable((CryptoProviderInterface)Owner),
                    null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return CheckAddNewGeneric(null);
            }

            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle value;
                BaseElement.EvaluateResultForException(TryAddNewBlueprintPolicySingle(out value, configure));
                return value;
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return TryAddNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle, IBlueprintPolicySingle>(
                    () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintPolicySingle((CryptoProviderInterface)Owner),
                    null, out value, configure);
            }

            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return CheckAddNewGeneric(null);
            }
        }
    }
}
