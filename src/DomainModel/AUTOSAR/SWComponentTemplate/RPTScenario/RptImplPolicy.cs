namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /* PRQA S 3351 EOF */ /* disable warning 1-212 due to constructors inherited from base class */
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using System.Runtime.Serialization;

    /// <summary>
    /// Software component properties relevant to measurement, calibration, and diagnostic access.
    /// </summary>
    [ContextIDAttribute(101, 700, 988)]
    [DataContract(IsReference = true)]
    public class RptImplPolicy : ARObject, IRptImplPolicy
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<RptEnablerImplTypeEnum> rptEnablerImplTypeDescriptor = null;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<RptPreparationEnum> rptPreparationLevelDescriptor = null;

        /// <summary>
        /// Constructor of the Element (internal use only).
        /// </summary>
        /// <param name="owner">Passed owner</param>
        [GeneratedCode("AR", "")]
        public RptImplPolicy(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Copy-constructor for the element (internal use only).
        /// </summary>
        /// <param name="source">Passed source which content should be copied.</param>
        /// <param name="newOwner">Passed owner.</param>
        /// <param name="copyProtocol">Passed protocol.</param>
        [GeneratedCode("AR", "")]
        protected RptImplPolicy(RptImplPolicy source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the RptEnablerImplType.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<RptEnablerImplTypeEnum> RptEnablerImplType
        {
            get
            {
                this.rptEnablerImplTypeDescriptor = this.rptEnablerImplTypeDescriptor ?? new PrimitiveDescriptor<RptEnablerImplTypeEnum>();
                if (!this.rptEnablerImplTypeDescriptor.IsInitialized)
                {
                    this.rptEnablerImplTypeDescriptor.Initialize(this, RptEnablerImplTypeStatic);
                }

                return this.rptEnablerImplTypeDescriptor;
            }
        }

        /// <summary>
        /// The static descriptor of RptEnablerImplType.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RptEnablerImplTypeStatic
        {
            get
            {
                return RptImplPolicyStatic.RptEnablerImplType
                       ?? (RptImplPolicyStatic.RptEnablerImplType = new PrimitiveDescriptorStatic("RptEnablerImplType"));
            }
        }

        /// <summary>
        /// Gets the RptPreparationLevel.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<RptPreparationEnum> RptPreparationLevel
        {
            get
            {
                this.rptPreparationLevelDescriptor = this.rptPreparationLevelDescriptor ?? new PrimitiveDescriptor<RptPreparationEnum>();
                if (!this.rptPreparationLevelDescriptor.IsInitialized)
                {
                    this.rptPreparationLevelDescriptor.Initialize(this, RptPreparationLevelStatic);
                }

                return this.rptPreparationLevelDescriptor;
            }
        }

        /// <summary>
        /// The static descriptor of RptPreparationLevel.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RptPreparationLevelStatic
        {
            get
            {
                return RptImplPolicyStatic.RptPreparationLevel
                       ?? (RptImplPolicyStatic.RptPreparationLevel = new PrimitiveDescriptorStatic("RptPreparationLevel"));
            }
        }

        /// <summary>
        /// Creates a new instance of the element (to be used internally only to centrally create copies).
        /// </summary>
        /// <param name="newOwner">The passed owner of the element.</param>
        /// <param name="copyProtocol">The passed protocol in which the copies will be registered.</param>
        /// <returns>The created copy.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RptImplPolicy(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Read the element from the ARXML file (internal use only).
        /// </summary>
        /// <param name="node">XElement of current ELEMENT</param>
        /// <param name="atElement">value of atElement</param>
        /// <param name="protocol">handle for reporting of errors, etc.</param>
        /// <param name="clearNonSplits">indicates, if all properties or only properties affected by split should be cleared at first - default is true.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            {
                XElement xElement = node.Element(node.Name.Namespace + "RPT-ENABLER-IMPL-TYPE");
                if (xElement != null)
                {
                    switch (xElement.Value)
                    {
                        case "NONE":
                            this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.NONE);
                            break;
                        case "RPT-ENABLER-RAM":
                            this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.RptEnablerRam);
                            break;
                        case "RPT-ENABLER-RAM-AND-ROM":
                            this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.RptEnablerRamAndRom);
                            break;
                        case "RPT-ENABLER-ROM":
                            this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.RptEnablerRom);
                            break;
                        default:
                            break;
                    }
                }
                else if (clearNonSplits)
                {
                    this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.Undefined);
                }
            }

            {
                XElement xElement = node.Element(node.Name.Namespace + "RPT-PREPARATION-LEVEL");
                if (xElement != null)
                {
                    switch (xElement.Value)
                    {
                        case "NONE":
                            this.RptPreparationLevel.Set(RptPreparationEnum.NONE);
                            break;
                        case "RPT-LEVEL-1":
                            this.RptPreparationLevel.Set(RptPreparationEnum.RptLevel_1);
                            break;
                        case "RPT-LEVEL-2":
                            this.RptPreparationLevel.Set(RptPreparationEnum.RptLevel_2);
                            break;
                        case "RPT-LEVEL-3":
                            this.RptPreparationLevel.Set(RptPreparationEnum.RptLevel_3);
                            break;
                        default:
                            break;
                    }
                }
                else if (clearNonSplits)
                {
                    this.RptPreparationLevel.Set(RptPreparationEnum.Undefined);
                }
            }
        }

        /// <summary>
        /// Write the properties to an ARXML file (internal use only).
        /// </summary>
        /// <param name="writer">The current XmlWriter</param>
        /// <param name="autosarProjectFile">The current AUTOSAR project file</param>
        /// <param name="writeNonSplits">Indicates, if not split properties are to be written</param>
        /// <param name="splitKeyList">A list with split key definitions</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                switch (this.RptEnablerImplType.Value)
                {
                    case RptEnablerImplTypeEnum.NONE:
                        writer.WriteElementString("RPT-ENABLER-IMPL-TYPE", "NONE");
                        break;
                    case RptEnablerImplTypeEnum.RptEnablerRam:
                        writer.WriteElementString("RPT-ENABLER-IMPL-TYPE", "RPT-ENABLER-RAM");
                        break;
                    case RptEnablerImplTypeEnum.RptEnablerRamAndRom:
                        writer.WriteElementString("RPT-ENABLER-IMPL-TYPE", "RPT-ENABLER-RAM-AND-ROM");
                        break;
                    case RptEnablerImplTypeEnum.RptEnablerRom:
                        writer.WriteElementString("RPT-ENABLER-IMPL-TYPE", "RPT-ENABLER-ROM");
                        break;
                    default:
                        break;
                }
            }

            if (writeNonSplits)
            {
                switch (this.RptPreparationLevel.Value)
                {
                    case RptPreparationEnum.NONE:
                        writer.WriteElementString("RPT-PREPARATION-LEVEL", "NONE");
                        break;
                    case RptPreparationEnum.RptLevel_1:
                        writer.WriteElementString("RPT-PREPARATION-LEVEL", "RPT-LEVEL-1");
                        break;
                    case RptPreparationEnum.RptLevel_2:
                        writer.WriteElementString("RPT-PREPARATION-LEVEL", "RPT-LEVEL-2");
                        break;
                    case RptPreparationEnum.RptLevel_3:
                        writer.WriteElementString("RPT-PREPARATION-LEVEL", "RPT-LEVEL-3");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary> 
        /// Method for deleting target-specific (non-split) values.
        /// </summary>
        /// <param name="splitKeyList">The list of split keys to identify the nodes that are not to be deleted</param>     
        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.RptEnablerImplType))
            {
                this.RptEnablerImplType.Set(RptEnablerImplTypeEnum.Undefined);
            }

            if (!splitKeyList.Contains(this.RptPreparationLevel))
            {
                this.RptPreparationLevel.Set(RptPreparationEnum.Undefined);
            }
        }

        /// <summary>
        /// Checks if the element or its subelements have non-split values.
        /// </summary>
        /// <param name="node">Passed xml element.</param>
        /// <param name="splitKeyList">Passed guid list.</param>
        /// <returns>true if the subtree has non-split nodes.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains("RPT-ENABLER-IMPL-TYPE") && node.Element(node.Name.Namespace + "RPT-ENABLER-IMPL-TYPE") != null
                   || !splitKeyList.Contains("RPT-PREPARATION-LEVEL") && node.Element(node.Name.Namespace + "RPT-PREPARATION-LEVEL") != null;
        }

        /// <summary>
        /// Checks if the element or its subelements have non-split values.
        /// </summary>
        /// <param name="splitKeyList">Passed split key list.</param>
        /// <returns>true if the subtree has non-split nodes.</returns>
        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.RptEnablerImplType) && this.RptEnablerImplType.Value != RptEnablerImplTypeEnum.Undefined
                   || !splitKeyList.Contains(this.RptPreparationLevel) && this.RptPreparationLevel.Value != RptPreparationEnum.Undefined;
        }
    }
}
