#pragma warning disable

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Xml;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.Dem;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.SwConnectorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;

    /// <summary>
    /// Mapping of two VariableAndParameterInterfaces.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 213)]
    public class VariableAndParameterInterfaceMapping : PortInterfaceMapping, IVariableAndParameterInterfaceMapping
    {
        /// <summary>
        /// Gets the data prototype which is mapped to the given data prototype.
        /// </summary>
        public override IAutosarDataPrototype GetMappingForDataPrototype(IAutosarDataPrototype value)
        {
            IAutosarDataPrototype result;

            foreach (IDataPrototypeMapping mapping in DataMappings)
            {
                result = mapping.GetMappingForDataPrototype(value);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets all contained interface element mapping instances.
        /// </summary>
        /// <returns>
        /// a list of all contained data prototype mapping instances
        /// </returns>
        public override IEnumerable<torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces.IInterfaceElementMappingBase> GetMappings()
        {
            return DataMappings;
        }

        /// <summary>
        /// Checks, if the mapping is consistent referring to its underlying port interfaces.
        /// </summary>
        /// <param name="report">Checks report</param>
        /// <returns><c>true</c>, if mapping is correct</returns>
        public override bool CheckStandaloneConsistency(IList<RawMessage> report)
        {
            if (DataMappings.Count == 0)
            {
                if (report != null)
                {
                    report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.AtLeastOneDataMapping(this));
                }

                return false;
            }

            return base.CheckStandaloneConsistency(report);
        }

        /// <summary>
        /// Tests, if this port interface mapping has valid port references and both sides are from the same port interface.
        /// </summary>
        /// <param name="report">issue report</param>
        /// <param name="leftInterface">Returns the data interface of the first FirstDataPrototypeRef</param>
        /// <param name="rightInterface">Returns the data interface of the first SecondDataPrototypeRef</param>
        /// <returns>true, if this mapping is okay</returns>
        internal override bool TestSidesFromSameInterface(IList<RawMessage> report, out IPortInterface leftInterface, out IPortInterface rightInterface)
        {
            leftInterface = null;
            rightInterface = null;

            foreach (IDataPrototypeMapping mapping in DataMappings)
            {
                if (mapping.FirstDataPrototypeRef.Value == null)
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.DataMappingsFirstDataPrototypeRefEmpty(this, mapping));
                    }

                    return false;
                }

                if (!(mapping.FirstDataPrototypeRef.Value.Owner is IDataInterface))
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.DataPrototypeRefMustBeInDataInterface(this, mapping, mapping.FirstDataPrototypeRef.Value, mapping.FirstDataPrototypeRef.Value.Owner));
                    }

                    return false;
                }

                if (leftInterface == null)
                {
                    leftInterface = (IDataInterface)mapping.FirstDataPrototypeRef.Value.Owner;
                }

                if (leftInterface != mapping.FirstDataPrototypeRef.Value.Owner)
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.AllFirstDataPrototypesToSameInterface(this));
                    }

                    return false;
                }

                if (mapping.SecondDataPrototypeRef.Value == null)
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.DataMappingsSecondDataPrototypeRefEmpty(this, mapping));
                    }

                    return false;
                }

                if (!(mapping.SecondDataPrototypeRef.Value.Owner is IDataInterface))
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.DataPrototypeRefMustBeInDataInterface(this, mapping, mapping.SecondDataPrototypeRef.Value, mapping.SecondDataPrototypeRef.Value.Owner));
                    }

                    return false;
                }

                if (rightInterface == null)
                {
                    rightInterface = (IDataInterface)mapping.SecondDataPrototypeRef.Value.Owner;
                }

                if (rightInterface != mapping.SecondDataPrototypeRef.Value.Owner)
                {
                    if (report != null)
                    {
                        report.Add(SoftwareSystems.Messages.SoftwareSystemsMessages.AllSecondDataPrototypesToSameInterface(this));
                    }

                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VariableAndParameterInterfaceMapping"/> class.
        /// </summary>
        /// <param name="owner">
        /// the owner of this element instance
        /// </param>
        [GeneratedCode("AR", "")]
        public VariableAndParameterInterfaceMapping(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name of this entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "VariableAndParameterInterfaceMapping";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VariableAndParameterInterfaceMapping"/> class.
        /// </summary>
        /// <param name="name">
        /// the short name of the instance
        /// </param>
        /// <param name="owner">
        /// the owner of this element instance
        /// </param>
        [GeneratedCode("AR", "")]
        public VariableAndParameterInterfaceMapping(string name, BaseElement owner)
            : base(name, owner)
        {
        }
       
        /// <summary>
        /// Initializes a new instance of the <see cref="VariableAndParameterInterfaceMapping"/> class.
        /// </summary>
        /// <param name="source">
        /// the source instance
        /// </param>
        /// <param name="newOwner">
        /// the owner for the new instance
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol which organizes the reference assignment.
        /// </param>
        [GeneratedCode("AR", "")]
        protected VariableAndParameterInterfaceMapping(VariableAndParameterInterfaceMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Descriptor for ListDescriptor of Contained element
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping> dataMappingsDescriptor;

        /// <summary>
        /// Gets the element description of the description attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IDataPrototypeMapping> DataMappings
        {
            get
            {
                this.dataMappingsDescriptor = this.dataMappingsDescriptor ?? new CreateableListDescriptor<IDataPrototypeMapping, DataPrototypeMapping>();
                if (!this.dataMappingsDescriptor.IsInitialized)
                {
                    this.dataMappingsDescriptor.Initialize(this, DataMappingsStatic, () => new DataPrototypeMapping(this), true, 0, 255, false, null, null, null, null);
                }

                return this.dataMappingsDescriptor;
            }
        }

        /// <summary>
        /// Gets the element static description of the description attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataMappingsStatic
        {
            get
            {
                var descriptorStatic = VariableAndParameterInterfaceMappingStatic.DataMappings;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("DataMappings");
                    VariableAndParameterInterfaceMappingStatic.DataMappings = descriptorStatic;
                }

                return descriptorStatic;
            }
        }
        
        /// <summary>
        /// Descriptor for ListDescriptor of Contained element
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        /// <summary>
        /// Gets the element description of the description attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataContract]
        internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
        {
            [GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => AddNewBlueprintPolicyList(), CheckAddNewBlueprintPolicyList);
                    yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => AddNewBlueprintPolicyNotModifiable(), CheckAddNewBlueprintPolicyNotModifiable);
                    yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => AddNewBlueprintPolicySingle(), CheckAddNewBlueprintPolicySingle);
                }
            }
            
            /// <summary>
            /// Adds a new BlueprintPolicyList and.
            /// </summary>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the new BlueprintPolicyList instance.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
            {
                IBlueprintPolicyList ret;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out ret, configure));
                return ret;
            }
    
            /// <summary>
            /// Adds a new BlueprintPolicyList and checks the requested arguments.
            /// </summary>
            /// <param name="value">the new created BlueprintPolicyList instance.</param>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicyList((VariableAndParameterInterfaceMapping)this.Owner), null, out value, configure);
            }
    
            /// <summary>
            /// Checks the arguments for adding a new BlueprintPolicyList.
            /// </summary>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyList()
            {
                return this.CheckAddNewGeneric(null);
            }
            
            /// <summary>
            /// Adds a new BlueprintPolicyNotModifiable and.
            /// </summary>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the new BlueprintPolicyNotModifiable instance.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
            {
                IBlueprintPolicyNotModifiable ret;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out ret, configure));
                return ret;
            }
    
            /// <summary>
            /// Adds a new BlueprintPolicyNotModifiable and checks the requested arguments.
            /// </summary>
            /// <param name="value">the new created BlueprintPolicyNotModifiable instance.</param>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicyNotModifiable((VariableAndParameterInterfaceMapping)this.Owner), null, out value, configure);
            }
    
            /// <summary>
            /// Checks the arguments for adding a new BlueprintPolicyNotModifiable.
            /// </summary>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
            {
                return this.CheckAddNewGeneric(null);
            }
            
            /// <summary>
            /// Adds a new BlueprintPolicySingle and.
            /// </summary>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the new BlueprintPolicySingle instance.</returns>
            [GeneratedCode("AR", "")]
            public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
            {
                IBlueprintPolicySingle ret;
                BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out ret, configure));
                return ret;
            }
    
            /// <summary>
            /// Adds a new BlueprintPolicySingle and checks the requested arguments.
            /// </summary>
            /// <param name="value">the new created BlueprintPolicySingle instance.</param>
            /// <param name="configure">should the configuration dialog be called after creating the instance?</param>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
            {
                return this.TryAddNewGeneric(() => new BlueprintPolicySingle((VariableAndParameterInterfaceMapping)this.Owner), null, out value, configure);
            }
    
            /// <summary>
            /// Checks the arguments for adding a new BlueprintPolicySingle.
            /// </summary>
            /// <returns>the result of the request.</returns>
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewBlueprintPolicySingle()
            {
                return this.CheckAddNewGeneric(null);
            }
        }

        /// <summary>
        /// Gets the element description of the description attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IBlueprintPolicysDescriptor BlueprintPolicys
        {
            get
            {
                this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
                if (!this.blueprintPolicysDescriptor.IsInitialized)
                {
                    this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, 255, false, null, null, null);
                }

                return this.blueprintPolicysDescriptor;
            }
        }

        /// <summary>
        /// Gets the element static description of the description attribute.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic BlueprintPolicysStatic
        {
            get
            {
                var descriptorStatic = VariableAndParameterInterfaceMappingStatic.BlueprintPolicys;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("BlueprintPolicys");
                    VariableAndParameterInterfaceMappingStatic.BlueprintPolicys = descriptorStatic;
                }

                return descriptorStatic;
            }
        }
        
        /// <summary>
        /// Gets the splittable contained collection descriptors if the element supports splitting.
        /// </summary>
        /// <returns>Returns the splittable descriptors.</returns>
        public override IEnumerable<ISplittable> GetSplittables()
        {
            if (!this.IsSplitable)
            {
                yield break;
            }

            foreach (var splittable in base.GetSplittables())
            {
                yield return splittable;
            }

            foreach (var splittable in DataMappings)
            {
                yield return splittable;
            }
        }
    
        /// <summary>
        /// Creates an instance of the same type for copying reasons.
        /// </summary>
        /// <param name="newOwner">The owner for the new instance.</param>
        /// <param name="copyProtocol">The copy protocol which organizes the reference assignment.</param>
        /// <returns>Returns the same instance type as the source instance.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new VariableAndParameterInterfaceMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the element and its content from the xml node.
        /// </summary>
        /// <param name="node">the node which represents this element</param>
        /// <param name="atElement">
        /// The element index which helps to synchronize the iteration of the elements in the list.
        /// </param>
        /// <param name="protocol">
        /// The xml read protocol which checks the nodes during the read process.
        /// </param>
        /// <param name="clearNonSplits">If true all non splits will be cleared.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            if (clearNonSplits)
            {
                BlueprintPolicys.Clear();
            }

            XElement child;
            if ((child = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
            {
                foreach (XElement item in child.Elements())
                {
                    switch (item.Name.LocalName)
                    {
                        case "BLUEPRINT-POLICY-LIST":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(item, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(item, ref atElement, protocol);
                            break;
                        case "BLUEPRINT-POLICY-SINGLE":
                            ((ARObject)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(item, ref atElement, protocol);
                            break;
                    }
                }
            }

            int index;
            if ((child = node.Element(node.Name.Namespace + "DATA-MAPPINGS")) != null)
            {
                var referrablesDictionary = ReferrablesDictionary.InitializeSplittable(this.DataMappings);
                var pos = 0;

                foreach (XElement item in child.Elements(child.Name.Namespace + "DATA-PROTOTYPE-MAPPING"))
                {
                    var referrable = (ARObject)referrablesDictionary.TryGetByKey(DataPrototypeMapping.ParseSplitKey(this, item), out index);
                    if (referrable == null)
                    {
                        referrable = (ARObject)DataMappings.AddNew();
                        referrablesDictionary.AddSplittable(referrable);
                    }

                    referrable.TouchedByXmlRead = true;
                    referrable.ReadFromXml(item, ref atElement, protocol);
                    if (!DataMappings.IsDefaultSorting && pos != index && DataMappings.TryMove((DataPrototypeMapping)referrable, pos))
                    {
                        referrablesDictionary.Move(index, pos);
                    }

                    pos++;
                }
            }
            
            if (protocol.ImportMode() || !this.IsSplitable)
            {
                XmlReaderHelper.DeleteUntouched(this.DataMappings, true);
            }
        }

        /// <summary>
        /// Writes the element and its content to an xml writer.
        /// </summary>
        /// <param name="writer">the xml writer for streaming the element</param>
        /// <param name="autosarProjectFile">the context project file to which the owner element belongs</param>
        /// <param name="writeNonSplits">indicates whether to consider only the elements of the split file</param>
        /// <param name="splitKeyList">optional list with splittable descriptors which should only be written</param>
        [GeneratedCode("ARXML", "")]
        /// <seealso cref="ISerialize.WriteToXml(XmlWriter,IAutosarProjectFile, bool, HashSet&lt;IBaseDescriptor&gt;)"/>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    	{
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
    		this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
		    if (writeNonSplits)
    		{
                this.WriteAttributesToXml(writer);
    		}

            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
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
            
            if (this.ShortNameFragments.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
                foreach (IShortNameFragment item in this.ShortNameFragments)
                {
                    writer.WriteStartElement("SHORT-NAME-FRAGMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                
                writer.WriteEndElement();
            }
            
            if (this.LongName.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
                {
                    writer.WriteStartElement("LONG-NAME");
                    this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Desc.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
                {
                    writer.WriteStartElement("DESC");
                    this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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

            if (this.AdminData.Value != null)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
                {
                    writer.WriteStartElement("ADMIN-DATA");
                    this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Introduction.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
                {
                    writer.WriteStartElement("INTRODUCTION");
                    this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if (this.Annotations.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("ANNOTATIONS");
                foreach (var item in Annotations)
                {
                    writer.WriteStartElement("ANNOTATION");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                
                writer.WriteEndElement();
            }

            if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("BLUEPRINT-POLICYS");
                foreach (var item in this.BlueprintPolicys)
                {
                    if (item.GetType() == typeof(BlueprintPolicyList))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
                    }
                    else if (item.GetType() == typeof(BlueprintPolicyNotModifiable))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    else if (item.GetType() == typeof(BlueprintPolicySingle))
                    {
                        writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
                    }

                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                
                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            
            if (this.DataMappings.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || DataMappings.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {                
                    writer.WriteStartElement("DATA-MAPPINGS");
                    foreach (IDataPrototypeMapping item in DataMappings)
                    {
                        if (!this.IsSplitable || autosarProjectFile == null || item.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("DATA-PROTOTYPE-MAPPING");
                            item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                
                    writer.WriteEndElement();
                }
            }
       }

        /// <summary>
        /// Notifies that the collection has changed in the element's owner.
        /// </summary>
        /// <param name="descriptor">the collection descriptor</param>
        /// <param name="action">the action for the real collection</param>
        /// <param name="item">the modified item</param>
        /// <seealso cref="BaseElement.NotifyOwnerAfterCollectionChanged(IBaseDescriptor,NotifyCollectionChangedAction,object)"/>
        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);

            if (action == NotifyCollectionChangedAction.Reset && descriptor == this.DataMappings)
            {
                this.InternalFireStructureChangedToAutosarProjectFiles();
            }
        }
        
        /// <summary>
        /// Collects the split keys.
        /// </summary>
        /// <param name="splitKeyList">A hash set for adding the split keys.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);        
        }

        /// <summary>
        /// Deletes all non split properties.
        /// </summary>
        /// <param name="splitKeyList">The split key list indicates what properties can be left out.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                BlueprintPolicys.Clear();
            }
        }
        
        /// <summary>
        /// Tests whether the element has direct children which are not part of the main split carrier.
        /// </summary>
        /// <param name="node">The xml element to search for non splittables.</param>
        /// <param name="splitKeyList">The list of split keys which indicates what direct children are part of the main split carrier.</param>
        /// <returns>Returns true if the element has direct children, which are not part of the main split carrier.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BLUEPRINT-POLICYS"))
            {
                XElement child;
                if ((child = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
                {
                    return !child.IsEmpty;
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Tests whether the element has direct children which are not part of the main split carrier.
        /// </summary>
        /// <param name="splitKeyList">The list of split keys which indicates what direct children are part of the main split carrier.</param>
        /// <returns>Returns true if the element has direct children, which are not part of the main split carrier.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.BlueprintPolicys))
            {
                if (this.BlueprintPolicys.Any())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets all split able descriptors of this class.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (var splittableListDescriptor in base.SplittableListDescriptors)
                {
                    yield return splittableListDescriptor;
                }

                yield return this.DataMappings;
            }
        }

        /// <summary>
        /// Parses the split key out of a given xml node for specific owner.
        /// </summary>
        /// <param name="owner">The owner instance which can be used for parsing.</param>
        /// <param name="node">The xml node to parse.</param>
        /// <returns>Returns the split key for the xml node.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var key = string.Empty;

            var name = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(name))
            {
                key = name;
            }
            
            var impTime = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(impTime))
            {
                key += "," + impTime;
            }

            return key;        
        }

        /// <summary>
        /// Gets the split key of the instance.
        /// </summary>
        /// <returns>Returns the split key.</returns>
        public override string SplitKey()
        {
            var key = string.Empty;

            var name = ShortName.Value;
            if (!string.IsNullOrEmpty(name))
            {
                key = name;
            }
            
            var impTime = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(impTime))
            {
                key += "," + impTime;
            }

            return key;        
        }

        /// <summary>
        /// Deletes all non split objects of special handling objects
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }
        
        /// <summary>
        /// Gets the internal readable split key notification descriptors.
        /// </summary>
        /// <returns>Returns the internal readable split key notification descriptors.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                descriptors.Add(VariationPoint.Value.ShortLabel);
            }

            return descriptors;
        }
    }
}
