namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using global::torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;

    /// <summary>
    /// The ROUGH-ESTIMATE-OF-EXECUTION-TIME is a category of resource consumption.. Its meaning is defined by its category (. The execution time is intentionally left open (see [9] ) and might be specified measured time obtained by trial and error or an estimated time obtained from an estimation formula, e.g. known from UML or any other ..
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 338)]
    public class RoughEstimateOfExecutionTime : ExecutionTime, IRoughEstimateOfExecutionTime
    {
        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<string> additionalInformationDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> estimatedExecutionTimeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="RoughEstimateOfExecutionTime" /> class with a new default name.
        /// </summary>
        /// <param name="owner">The parent of the element.</param>
        [GeneratedCode("AR", "")]
        public RoughEstimateOfExecutionTime(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name for elements of type RoughEstimateOfExecutionTime.
        /// </summary>
        /// <value>
        /// String &quot;RoughEstimateOfExecutionTime&quot;.
        /// </value>
        [GeneratedCode("AR", "")]
        private static string DefaultName => "RoughEstimateOfExecutionTime";

        /// <summary>
        /// The name may differ from the original source if an element with the same name already existed.
        /// </summary>
        /// <param name="name">The name for the new element, will be validated.</param>
        /// <param name="owner">Sets the owner.</param>
        [GeneratedCode("AR", "")]
        public RoughEstimateOfExecutionTime(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoughEstimateOfExecutionTime" /> class. Based on source, newOwner, and copyProtocol. Called by CreateElementForCopy.
        /// </summary>
        /// <remarks>Intended for internal use only.</remarks>
        /// <param name="source">The element to copy from.</param>
        /// <param name="newOwner">The element that will be the parent of the copy.</param>
        /// <param name="copyProtocol">Provides the mapping during copying.</param>
        [GeneratedCode("AR", "")]
        protected RoughEstimateOfExecutionTime(RoughEstimateOfExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the descriptor for the property &quot;ADDITIONAL-INFORMATION&quot; of an instance.
        /// </summary>
        /// <remarks>
        /// ADDITIONAL-INFORMATION (optional): The additional information may describe any kind of details that are very specific to... Type: string (optional).
        /// </remarks>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> AdditionalInformation
        {
            get
            {
                additionalInformationDescriptor ??= new PrimitiveDescriptor<string>();
                if (!additionalInformationDescriptor.IsInitialized)
                {
                    additionalInformationDescriptor.Initialize(this, AdditionalInformationStatic, true, false);
                }

                return additionalInformationDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property &quot;ADDITIONAL-INFORMATION&quot; of a type.
        /// </summary>
        /// <remarks>
        /// ADDITIONAL-INFORMATION (optional): The additional information may describe any kind of details that are very specific to... Type: string (optional).
        /// </remarks>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AdditionalInformationStatic
        {
            get
            {
                return RoughEstimateOfExecutionTimeStatic.AdditionalInformation ??= new PrimitiveDescriptorStatic("AdditionalInformation");
            }
        }

        /// <summary>
        /// Gets the descriptor for the property &quot;ESTIMATED-EXECUTION-TIME&quot; of an instance.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> EstimatedExecutionTime
        {
            get
            {
                estimatedExecutionTimeDescriptor ??= new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
                if (!estimatedExecutionTimeDescriptor.IsInitialized)
                {
                    estimatedExecutionTimeDescriptor.Initialize(this, EstimatedExecutionTimeStatic, () => new MultidimensionalTime(this), true, false);
                }

                return estimatedExecutionTimeDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor for the property &quot;ESTIMATED-EXECUTION-TIME&quot; of a type.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EstimatedExecutionTimeStatic
        {
            get
            {
                return RoughEstimateOfExecutionTimeStatic.EstimatedExecutionTime ??= new PropertyDescriptorStatic("EstimatedExecutionTime");
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RoughEstimateOfExecutionTime(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the XML data from the node into the current instance.
        /// </summary>
        /// <param name="node">XML node which is furnished with ARXML data.</param>
        /// <param name="atElement">Index of searched element</param>
        /// <param name="protocol">Parameters of XML reading.</param>
        /// <param name="clearNonSplits">Whether to clear all non split elements that are not read.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement setterRelevant;
            if ((setterRelevant = node.Element(node.Name.Namespace + "ADDITIONAL-INFORMATION")) is not null)
            {
                this.AdditionalInformation.Set(setterRelevant.Value == string.Empty ? null : setterRelevant.Value);
            }
            else if (clearNonSplits)
            {
                this.AdditionalInformation.Set(null);
            }

            if ((setterRelevant = node.Element(node.Name.Namespace + "ESTIMATED-EXECUTION-TIME")) is not null)
            {
                if (this.EstimatedExecutionTime.Value == null)
                {
                    this.EstimatedExecutionTime.SetNew(false);
                }

                ((ARObject)this.EstimatedExecutionTime.Value).ReadFromXml(setterRelevant, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && this.EstimatedExecutionTime.Value != null)
                {
                    this.EstimatedExecutionTime.Clear();
                }
            }
        }

        /// <summary>
        /// Writes the ARXML data contained in this instance to the XmlWriter.
        /// ReadFromXml should be able to fully restore the internal state from the ARXML.
        /// </summary>
        /// <param name="writer">the XmlWriter to write the ARXML data to.</param>
        /// <param name="autosarProjectFile">the AutosarProjectFile the data is written to.</param>
        ///<param name="writeNonSplits">Whether data which is not split should be written.</param>
        ///<param name="splitKeyList">HashSet of keys which belong to a split being written or null for no split keys.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) ||
            (this.MainSplitCarrierRef.Value == autosarProjectFile) ||
            !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(this.AdditionalInformation.Value) && (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(AdditionalInformation))))
            {
                writer.WriteElementString("ADDITIONAL-INFORMATION", this.AdditionalInformation.Value);
            }

            if (this.EstimatedExecutionTime.Value != null && (writeNonSplits || (splitKeyList is not null && splitKeyList.Contains(EstimatedExecutionTime))))
            {
                writer.WriteStartElement("ESTIMATED-EXECUTION-TIME");
                this.EstimatedExecutionTime.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(AdditionalInformation))
            {
                this.AdditionalInformation.Set(null);
            }

            if (!splitKeyList.Contains(EstimatedExecutionTime))
            {
                this.EstimatedExecutionTime.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("ADDITIONAL-INFORMATION") && node.Element(node.Name.Namespace + "ADDITIONAL-INFORMATION") is not null) ||
                (!splitKeyList.Contains("ESTIMATED-EXECUTION-TIME") && node.Element(node.Name.Namespace + "ESTIMATED-EXECUTION-TIME") is not null))
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains(AdditionalInformation) && this.AdditionalInformation.Value is not null) ||
                (!splitKeyList.Contains(EstimatedExecutionTime) && this.EstimatedExecutionTime.Value is not null))
            {
                return true;
            }

            return false;
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var splitKey = string.Empty;
            var propValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(propValue))
            {
                splitKey = propValue;
            }

            propValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(propValue))
            {
                splitKey = splitKey + "," + propValue;
            }

            return splitKey;
        }

        public override string SplitKey()
        {
            var splitKey = string.Empty;
            var propValue = this.ShortName.Value;
            if (!string.IsNullOrEmpty(propValue))
            {
                splitKey = propValue;
            }

            propValue = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(propValue))
            {
                splitKey = splitKey + "," + propValue;
            }

            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                list.Add(this.VariationPoint.Value.ShortLabel);
            }

            return list;
        }
    }
}
