namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ServiceInterfaceMapping
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using System.Xml.Linq;
    using System.Linq;
    using System.Xml;
    using AtpBlueprintDescriptors = torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    /// <summary>
    /// ServiceInterfaceMapping class implements ServiceInterfaceMappingStatic static interface
    /// </summary>
    [ContextID(((long)(101)), ((int)(700)), ((int)(325)))]
    [DataContract(IsReference=true)]
    public partial class ServiceInterfaceMapping : PortInterfaceMapping, IServiceInterfaceMapping
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARPropertyDescriptor<IServiceInterface> compositeServiceInterfaceRefDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)]
        private ARListDescriptor<IServiceInterface> sourceServiceInterfaceRefsDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private ServiceInterfaceMapping.BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        /// <summary>Returns the elementary mappings of this mapping set</summary>
        /// <returns>Enumeration of mappings</returns>
        public override IEnumerable<IInterfaceElementMappingBase> GetMappings()
        {
            yield break;
        }

        /// <summary>
        /// Tests whether the left and right side interface are equal; otherwise returns false. 
        /// </summary>
        /// <param name="report">The report in which an error message is provided.</param>
        /// <param name="leftInterface">The left interface to use.</param>
        /// <param name="rightInterface">The right interface to use.</param>
        /// <returns>
        /// Returns true if the left and right side interface are equal.
        /// </returns>
        internal override bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface)
        {
            leftInterface = null;
            rightInterface = null;
            return true;
        }

        #region Constructors

        /// <summary>
        /// Constructor of an instance of ServiceInterfaceMapping.
        /// </summary>
        /// <param name="owner">Owner of ServiceInterfaceMapping"/></param>
        [GeneratedCode("AR", "")]
        public ServiceInterfaceMapping(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ServiceInterfaceMapping";
            }
        }

        /// <summary>
        /// Constructor of an instance of ServiceInterfaceMapping.
        /// </summary>
        /// <param name="name">Name of ServiceInterfaceMapping"/></param>
        /// <param name="owner">Owner of ServiceInterfaceMapping"/></param>
        [GeneratedCode("AR", "")]
        public ServiceInterfaceMapping(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        /// <summary>Copy constructor.</summary>
        /// <param name="source">Source instance for copy creation.</param>
        /// <param name="newOwner">New element owner</param>
        /// <param name="copyProtocol">The copy protocol</param>
        [GeneratedCode("AR", "")]
        protected ServiceInterfaceMapping(ServiceInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties

        /// <summary>Model element for property COMPOSITE-SERVICE-INTERFACE-REF of type ARObjectRef. [lower=1, upper=1]</summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IServiceInterface> CompositeServiceInterfaceRef
        {
            get
            {
                this.compositeServiceInterfaceRefDescriptor = this.compositeServiceInterfaceRefDescriptor ?? new ARPropertyDescriptor<IServiceInterface>();
                if (!this.compositeServiceInterfaceRefDescriptor.IsInitialized)
                {
                    this.compositeServiceInterfaceRefDescriptor.Initialize(this, CompositeServiceInterfaceRefStatic, true, false, false, false, null, null);
                }

                return this.compositeServiceInterfaceRefDescriptor;
            }

        }

        /// <summary>Returns the static metamodel instance for the association CompositeServiceInterfaceRef</summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CompositeServiceInterfaceRefStatic
        {
            get
            {
                IPropertyDescriptorStatic returnValue = ServiceInterfaceMappingStatic.CompositeServiceInterfaceRef;
                if (returnValue == null)
                {
                    returnValue = new PropertyDescriptorStatic("CompositeServiceInterfaceRef");
                    ServiceInterfaceMappingStatic.CompositeServiceInterfaceRef = returnValue;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Model element for reference collection SOURCE-SERVICE-INTERFACE-REFS. [lower=1, upper=*]
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IServiceInterface> SourceServiceInterfaceRefs
        {
            get
            {
                this.sourceServiceInterfaceRefsDescriptor = this.sourceServiceInterfaceRefsDescriptor ?? new ARListDescriptor<IServiceInterface>();
                if (!this.sourceServiceInterfaceRefsDescriptor.IsInitialized)
                {
                    this.sourceServiceInterfaceRefsDescriptor.Initialize(this, SourceServiceInterfaceRefsStatic, true, 0, 255, false, false, false, null, null, null, null);
                }

                return this.sourceServiceInterfaceRefsDescriptor;
            }

        }

        /// <summary>
        /// Returns the static metamodel instance for the association SourceServiceInterfaceRefs
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic SourceServiceInterfaceRefsStatic
        {
            get
            {
                IListDescriptorStatic returnValue = ServiceInterfaceMappingStatic.SourceServiceInterfaceRefs;
                if (returnValue == null)
                {
                    returnValue = new ListDescriptorStatic("SourceServiceInterfaceRefs");
                    ServiceInterfaceMappingStatic.SourceServiceInterfaceRefs = returnValue;
                }

                return returnValue;
            }
        }

        /// <summary>[lower=0, upper=255] </summary>
        [GeneratedCode("AR", "")]
        public AtpBlueprintDescriptors.IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new ServiceInterfaceMapping.BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }

                return this.blueprintPolicysDescriptor;
            }

        }

        /// <summary>Returns the static metamodel instance for the association BlueprintPolicys</summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                IListDescriptorStatic returnValue = ServiceInterfaceMappingStatic.BlueprintPolicys;
                if (returnValue == null)
                {
                    returnValue = new ListDescriptorStatic("BlueprintPolicys");
                    ServiceInterfaceMappingStatic.BlueprintPolicys = returnValue;
                }

                return returnValue;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an element of same class and type as this element.
        /// </summary>
        /// <param name="newOwner">New element owner</param>
        /// <param name="copyProtocol">The copy protocol</param>
        /// <returns></returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ServiceInterfaceMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the instance from an xml node.
        /// </summary>
        /// <param name="node">xml node</param>
        /// <param name="atElement">counter for duplicate rootShortName</param>
        /// <param name="protocol">Reading protocol</param>
        /// <param name="clearNonSplits"> Indicates whether non-split properties must be set to empty before reading</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                this.BlueprintPolicys.Clear();
            }

            var subnode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS");
            if (subnode != null)
            {
                foreach (XElement element in subnode.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(element, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(element, ref atElement, protocol);
                            break;
                    }
                }
            }

            subnode = node.Element(node.Name.Namespace + "COMPOSITE-SERVICE-INTERFACE-REF");
            if (subnode != null)
            {
                this.CompositeServiceInterfaceRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subnode, out var path, out var id, out var revisionLabel, out var fileName), path, id, revisionLabel, fileName);
            }
            else if (clearNonSplits && (this.CompositeServiceInterfaceRef.Value != (IServiceInterface)null))
            {
                this.CompositeServiceInterfaceRef.Clear();
            }

            if (clearNonSplits)
            {
                this.SourceServiceInterfaceRefs.Clear();
            }

            subnode = node.Element(node.Name.Namespace + "SOURCE-SERVICE-INTERFACE-REFS");
            if (subnode != null)
            {
                foreach (XElement element in subnode.Elements(subnode.Name.Namespace + "SOURCE-SERVICE-INTERFACE-REF"))
                {
                    this.SourceServiceInterfaceRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(element, out var path, out var id, out var revisionLabel, out var fileName), path, id, revisionLabel, fileName);
                }
            }
        }

        /// <summary>
        /// Writes itself to xml.
        /// </summary>
        /// <param name="writer">Xml writer.</param>
        /// <param name="autosarProjectFile">The autosar project file.</param>
        /// <param name="writeNonSplits">Whether non-split properties must be written.</param>
        /// <param name="splitKeyList">Hash set of split key descriptors.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == autosarProjectFile) || !this.IsSplitable;
            splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            if (writeNonSplits)
            {
                this.WriteAttributesToXml(writer);
            }

            if (writeNonSplits || (splitKeyList.Contains(this.ShortName)))
            {
                if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                {
                    writer.WriteStartElement("SHORT-NAME");
                    if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
                    {
                        writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
                    {
                        writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
                    }

                    writer.WriteString(this.ShortName.Value);
                    writer.WriteEndElement();
                }
                else if (!string.IsNullOrEmpty(this.ShortName.Value))
                {
                    writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
                }
            }

            if ((this.ShortNameFragments.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (var shortNameFragment in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    ((IARObject)shortNameFragment).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.LongName.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    ((IARObject)this.LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Desc.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    ((IARObject)this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.Category.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
                {
                    writer.WriteElementString("CATEGORY", this.Category.Value);
                }
            }

            if (this.AdminData.Value is not null)
            {
                if (!this.IsSplitable || (autosarProjectFile == null) || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    ((IARObject)this.AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Introduction.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    ((IARObject)this.Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if ((this.Annotations.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var annotation in this.Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    ((IARObject)annotation).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if ((this.BlueprintPolicys.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var blueprintPolicy in this.BlueprintPolicys)
                {
                    if (blueprintPolicy.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (blueprintPolicy.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (blueprintPolicy.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    ((IARObject)blueprintPolicy).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value is not null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.CompositeServiceInterfaceRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CompositeServiceInterfaceRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.CompositeServiceInterfaceRef.AUTOSARReference, "COMPOSITE-SERVICE-INTERFACE-REF");
                }
            }

            if (this.SourceServiceInterfaceRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SourceServiceInterfaceRefs)))
                {
                    writer.WriteStartElement("SOURCE-SERVICE-INTERFACE-REFS");
                    foreach (var autosarReference in this.SourceServiceInterfaceRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(autosarReference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, autosarReference, "SOURCE-SERVICE-INTERFACE-REF");
                        }
                    }

                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>Fills the splitKeyList with the non-split properties.</summary>
        /// <param name="splitKeyList">Hash set of split keys (<see cref="IBaseDescriptor">descriptors</see>) to fill</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Internal method to delete all non-split properties for merging or splitting.
        /// </summary>
        /// <param name="splitKeyList">write nonSplits indicator</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                this.BlueprintPolicys.Clear();
            }

            if (!splitKeyList.Contains(this.CompositeServiceInterfaceRef))
            {
                this.CompositeServiceInterfaceRef.Clear();
            }

            if (!splitKeyList.Contains(this.SourceServiceInterfaceRefs))
            {
                this.SourceServiceInterfaceRefs.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            XElement element;
            if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && ((element = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null) && !element.IsEmpty)
            {
                return true;
            }

            if (!splitKeyList.Contains("COMPOSITE-SERVICE-INTERFACE-REF") && (node.Element(node.Name.Namespace + "COMPOSITE-SERVICE-INTERFACE-REF") != null))
            {
                return true;
            }

            if (!splitKeyList.Contains("SOURCE-SERVICE-INTERFACE-REFS") && ((element = node.Element(node.Name.Namespace + "SOURCE-SERVICE-INTERFACE-REFS")) != null) && !element.IsEmpty)
            {
                return true;
            }

            return false;
        }

        /// <summary>Tests if the current instance has the properties</summary>
        /// <param name="splitKeyList">List of split keys relevant for non-split test</param>
        /// <returns>True if has nonSplits.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.BlueprintPolicys) && this.BlueprintPolicys.Any())
            {
                return true;
            }

            if (!splitKeyList.Contains(this.CompositeServiceInterfaceRef) && (this.CompositeServiceInterfaceRef.Value != (IServiceInterface)null))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.SourceServiceInterfaceRefs) && this.SourceServiceInterfaceRefs.Any())
            {
                return true;
            }

            return false;
        }

        /// <summary>Parses a split key from an xml node</summary>
        /// <param name="owner">The xml node's parent element.</param>
        /// <param name="node">The xml node the split key is read from.</param>
        /// <returns>The split key.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string key = string.Empty;
            string value;
            if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                key = value;
            }

            if (!string.IsNullOrEmpty(value = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                key = key + "," + value;
            }

            return key;
        }

        /// <summary>
        /// Used for homonymous elements to uniquely identify them while reading.
        /// </summary>
        /// <returns>The key.</returns>
        public override string SplitKey()
        {
            string key = string.Empty;
            string value;
            if (!string.IsNullOrEmpty(value = this.ShortName.Value))
            {
                key = value;
            }

            if (!string.IsNullOrEmpty(value = this.VariationPoint.Value?.ShortLabel.Value))
            {
                key = key + "," + value;
            }

            return key;
        }

        /// <summary>Special handling for deleting non splits recursive.</summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var returnValue = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value is not null)
            {
                returnValue.Add(this.VariationPoint.Value.ShortLabel);
            }

            return returnValue;
        }
        #endregion

        /// <summary>BlueprintPolicysDescriptor</summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, AtpBlueprintDescriptors.IBlueprintPolicysDescriptor
        {
            /// <inheritdoc/>
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), this.CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), this.CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), this.CheckAddNewBlueprintPolicySingle);
                }
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicyList instance.
            /// </summary>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>The new element.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList newElement;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicyList instance.
            /// </summary>
            /// <param name="value">The resulting element.</param>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult "/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicyList((ServiceInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a new BlueprintPolicyList instance can be added.
            /// </summary>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult"/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicyNotModifiable instance.
            /// </summary>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>The new element.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable newElement;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicyNotModifiable instance.
            /// </summary>
            /// <param name="value">The resulting element.</param>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult "/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicyNotModifiable((ServiceInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a new BlueprintPolicyNotModifiable instance can be added.
            /// </summary>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult"/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicySingle instance.
            /// </summary>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>The new element.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle newElement;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out newElement, configure));
                return newElement;
            }

            /// <summary>
            /// Creates and returns a new BlueprintPolicySingle instance.
            /// </summary>
            /// <param name="value">The resulting element.</param>
            /// <param name="configure">Indicates whether an editor must be opened.</param>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult "/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicySingle((ServiceInterfaceMapping)this.Owner), null, out value, configure);
            }

            /// <summary>
            /// Checks whether a new BlueprintPolicySingle instance can be added.
            /// </summary>
            /// <returns>Returns a non-null <seealso cref="ElementCheckResult"/> object with error information in case of failure or <see cref="ElementCheckResult.Ok"/> in case of success.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
    }
}
