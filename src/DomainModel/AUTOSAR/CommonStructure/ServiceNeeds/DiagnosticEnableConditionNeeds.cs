namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region Using-Directives

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using EntityFoundation = torneTec.ZalmeRa.DomainModel.EntityFoundation;
    #endregion

    /// <summary>
    /// No description available in ARXML!!!
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 0x2BC, 0x1CA)]
    public class DiagnosticEnableConditionNeeds : DiagnosticCapabilityElement, IDiagnosticEnableConditionNeeds
    {
        #region Fields

        // No description available in ARXML!
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<EventAcceptanceStatusEnum> initialStatusDescriptor = null;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEnableConditionNeeds" /> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the new entity.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public DiagnosticEnableConditionNeeds(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name, the entity is initialized with.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticEnableConditionNeeds";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEnableConditionNeeds" /> class.
        /// </summary>
        /// <param name="name">
        /// The name of the new element.
        /// </param>
        /// <param name="owner">
        /// The owner of the new entity.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public DiagnosticEnableConditionNeeds(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEnableConditionNeeds" /> class.
        /// </summary>
        /// <param name="source">DiagnosticEnableConditionNeeds source</param>
        /// <param name="newOwner">new owner, will be the owning element</param>
        /// <param name="copyProtocol">CopyProtocol to QueryCopy, which attributes shall be copied or not</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected DiagnosticEnableConditionNeeds(DiagnosticEnableConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the InitialStatus of the DiagnosticEnableConditionNeeds.
        /// 
        /// No description available in ARXML!!!
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<EventAcceptanceStatusEnum> InitialStatus
        {
            get
            {
                this.initialStatusDescriptor = this.initialStatusDescriptor ?? new PrimitiveDescriptor<EventAcceptanceStatusEnum>();
                if (!this.initialStatusDescriptor.IsInitialized)
                {
                    this.initialStatusDescriptor.Initialize(this, InitialStatusStatic, true, false);
                }
                return this.initialStatusDescriptor;
            }
        }

        /// <summary>
        /// Gets the InitialStatus property's descriptor.
        /// This property provides access to the descriptor of the
        /// InitialStatus property. This descriptor provides information about the
        /// property and may be used for accessing or changing the property's value.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic InitialStatusStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = DiagnosticEnableConditionNeedsStatic.InitialStatus;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("InitialStatus");
                    DiagnosticEnableConditionNeedsStatic.InitialStatus = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// Creates a new element for a clone operation.
        /// </summary>
        /// <param name="newOwner">The new owner of clone.</param>
        /// <param name="copyProtocol">The copy protocol that specifies how the clone has to be created.</param>
        /// <returns>The newly created clone.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEnableConditionNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills this instance of DiagnosticEnableConditionNeeds by the contents of the given XML node.
        /// </summary>
        /// <param name="atElement">
        /// Number of xml elements, this instance has been filled processed, parsing services defined by XmlReaderHelper.
        /// </param>
        /// <param name="node">
        /// XML Element that shall be interpreted as this instance of DiagnosticEnableConditionNeeds, this instance shall be filled with its contents.
        /// </param>
        /// <param name="protocol">
        /// Persistence protocol stores additional data that is useful while reading a XML file.
        /// </param>
        /// <param name="clearNonSplits">
        /// OPTIONAL Parameter, when set to <see langword="false" />, Properties that
        /// are not mentioned in arxml file will preserve their values, <see langword="true" />
        /// otherwise.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "INITIAL-STATUS")) != null)
            {
                switch (subNode.Value)
                {
                    case "EVENT-ACCEPTANCE-DISABLED":
                        this.InitialStatus.Set(EventAcceptanceStatusEnum.EVENT_ACCEPTANCE_DISABLED);
                        break;

                    case "EVENT-ACCEPTANCE-ENABLED":
                        this.InitialStatus.Set(EventAcceptanceStatusEnum.EVENT_ACCEPTANCE_ENABLED);
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                {
                    this.InitialStatus.Set(EventAcceptanceStatusEnum.None);
                }
            }
        }

        /// <summary>
        /// Writes the XML representation of this object.
        /// </summary>
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="autosarProjectFile">
        /// The project file.
        /// </param>
        /// <param name="writeNonSplits">
        /// Indicates whether or not writing non split properties to file.
        /// </param>
        /// <param name="splitKeyList">
        /// The split key list.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (this.InitialStatus.Value)
                {
                    case EventAcceptanceStatusEnum.EVENT_ACCEPTANCE_DISABLED:
                        writer.WriteElementString("INITIAL-STATUS", "EVENT-ACCEPTANCE-DISABLED");
                        break;

                    case EventAcceptanceStatusEnum.EVENT_ACCEPTANCE_ENABLED:
                        writer.WriteElementString("INITIAL-STATUS", "EVENT-ACCEPTANCE-ENABLED");
                        break;
                }
            }
        }

        #region Private XML Helper Methods

        /// <summary>
        /// Forces all non split properties of the element to be deleted.
        /// </summary>
        /// <param name="splitKeyList">
        /// A hash set containing all key descriptors.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.InitialStatus))
            {
                this.InitialStatus.Set(EventAcceptanceStatusEnum.None);
            }
        }

        /// <summary>
        /// Checks if the node contains any non-split values.
        /// </summary>
        /// <param name="node">
        /// Node to check for non-split values.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split-key definitions (if any).
        /// </param>
        /// <returns>
        /// True, when node contains a non-split value, that is not defined in the split-key list.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   // Check for No description available in ARXML!!!
                   !splitKeyList.Contains("INITIAL-STATUS") && node.Element(node.Name.Namespace + "INITIAL-STATUS") != null;
        }

        /// <summary>
        /// Checks if the object contains any non-split values.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split-key definitions (if any).
        /// </param>
        /// <returns>
        /// True, when object contains a non-split value, that is not defined in the split-key list.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   // Check for No description available in ARXML!!!
                   !splitKeyList.Contains(this.InitialStatus) && this.InitialStatus.Value != EventAcceptanceStatusEnum.None;
        }
        #endregion
    }
}
