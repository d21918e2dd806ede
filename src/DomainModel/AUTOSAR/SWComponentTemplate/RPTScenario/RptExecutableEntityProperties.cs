namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    #pragma warning disable CA1067
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// AUTOSAR short name: RptExecutableEntityProperties
    /// AUTOSAR long name: Rpt Executable Entity Properties
    /// *************** Documentation from AUTOSAR *************** 
    /// *** admindata ***
    /// 		(
    /// 			doc-revisions = 
    /// 			(
    /// 				doc-revision = 
    /// 				(
    /// 					revisiondate = 2011-12-22
    /// 					revisionlabel = "4.0.3"
    /// 					state = "&lt;&lt;No State Info&gt;&gt;"
    /// 					issueddate = 2011-12-22
    /// 					revisedby = "AUTOSAR FO"
    /// 				)
    /// 			)
    /// 		)
    /// *** notes *** 
    ///   Is an Rpt Executable Entity Properties used to manage instrumentation of a runnable entity.
    /// *****************************************************
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 987)]
    public class RptExecutableEntityProperties : ARObject, IRptExecutableEntityProperties
    {
        #region Constructors

        [GeneratedCode("AR", "")]
        public RptExecutableEntityProperties(BaseElement owner) : base(owner) { }

        [GeneratedCode("AR", "")]
        protected RptExecutableEntityProperties(RptExecutableEntityProperties source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        #endregion

        #region Properties

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<UInt32?> MaxRptEventId
        {
            get
            {
                this.maxRptEventIdDescriptor = this.maxRptEventIdDescriptor ?? new PrimitiveDescriptor<UInt32?>();
                if (!this.maxRptEventIdDescriptor.IsInitialized)
                {
                    this.maxRptEventIdDescriptor.Initialize(this, RptExecutableEntityProperties.MaxRptEventIdStatic, true, false, null);
                }

                return this.maxRptEventIdDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaxRptEventIdStatic => RptExecutableEntityPropertiesStatic.MaxRptEventId ?? (RptExecutableEntityPropertiesStatic.MaxRptEventId = new PrimitiveDescriptorStatic("MaxRptEventId"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<UInt32?> MinRptEventId
        {
            get
            {
                this.minRptEventIdDescriptor = this.minRptEventIdDescriptor ?? new PrimitiveDescriptor<UInt32?>();
                if (!this.minRptEventIdDescriptor.IsInitialized)
                {
                    this.minRptEventIdDescriptor.Initialize(this, RptExecutableEntityProperties.MinRptEventIdStatic, true, false, null);
                }

                return this.minRptEventIdDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinRptEventIdStatic => RptExecutableEntityPropertiesStatic.MinRptEventId ?? (RptExecutableEntityPropertiesStatic.MinRptEventId = new PrimitiveDescriptorStatic("MinRptEventId"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<RptExecutionControlEnum> RptExecutionControl
        {
            get
            {
                this.rptExecutionControlDescriptor = this.rptExecutionControlDescriptor ?? new PrimitiveDescriptor<RptExecutionControlEnum>();
                if (!this.rptExecutionControlDescriptor.IsInitialized)
                {
                    this.rptExecutionControlDescriptor.Initialize(this, RptExecutableEntityProperties.RptExecutionControlStatic, true, false, null);
                }

                return this.rptExecutionControlDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RptExecutionControlStatic => RptExecutableEntityPropertiesStatic.RptExecutionControl ?? (RptExecutableEntityPropertiesStatic.RptExecutionControl = new PrimitiveDescriptorStatic("RptExecutionControl"));

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<RptServicePointEnum> RptServicePoint
        {
            get
            {
                this.rptServicePointDescriptor = this.rptServicePointDescriptor ?? new PrimitiveDescriptor<RptServicePointEnum>();
                if (!this.rptServicePointDescriptor.IsInitialized)
                {
                    this.rptServicePointDescriptor.Initialize(this, RptExecutableEntityProperties.RptServicePointStatic, true, false, null);
                }

                return this.rptServicePointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RptServicePointStatic => RptExecutableEntityPropertiesStatic.RptServicePoint ?? (RptExecutableEntityPropertiesStatic.RptServicePoint = new PrimitiveDescriptorStatic("RptServicePoint"));

        #endregion

        #region Methods

        /// <summary>
        /// Creates a copy of this element
        /// </summary>
        /// <param name="newOwner">The owner of the copied element</param>
        /// <param name="copyProtocol">Specifies how to copy</param>
        /// <returns>The copied element</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RptExecutableEntityProperties(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;

            if ((subNode = node.Element(node.Name.Namespace + "MAX-RPT-EVENT-ID")) != null)
            {
                this.MaxRptEventId.Set(XmlReaderHelper.ReadCustomUInt(subNode, this));
            }
            else if (clearNonSplits)
            {
                this.MaxRptEventId.Set(null);
            }

            if ((subNode = node.Element(node.Name.Namespace + "MIN-RPT-EVENT-ID")) != null)
            {
                this.MinRptEventId.Set(XmlReaderHelper.ReadCustomUInt(subNode, this));
            }
            else if (clearNonSplits)
            {
                this.MinRptEventId.Set(null);
            }

            // handle mixed content in enum element: S1000186,S1000245,S1000287
            if ((subNode = node.Element(node.Name.Namespace + "RPT-EXECUTION-CONTROL")) != null)
            {
                XNode xNode = subNode.Nodes().FirstOrDefault(node => node is XText);
                string variable = xNode != null ? ((XText)xNode).Value : subNode.Value;

                switch (variable)
                {
                    case "CONDITIONAL":
                        this.RptExecutionControl.Set(RptExecutionControlEnum.CONDITIONAL);
                        break;

                    case "NONE":
                        this.RptExecutionControl.Set(RptExecutionControlEnum.NONE);
                        break;

                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.RptExecutionControl.Set(RptExecutionControlEnum.INVALID);
            }

            // handle mixed content in enum element: S1000186,S1000245,S1000287
            if ((subNode = node.Element(node.Name.Namespace + "RPT-SERVICE-POINT")) != null)
            {
                XNode xNode = subNode.Nodes().FirstOrDefault(node => node is XText);
                string variable = xNode != null ? ((XText)xNode).Value : subNode.Value;

                switch (variable)
                {
                    case "ENABLED":
                        this.RptServicePoint.Set(RptServicePointEnum.ENABLED);
                        break;

                    case "NONE":
                        this.RptServicePoint.Set(RptServicePointEnum.NONE);
                        break;

                    default:
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.RptServicePoint.Set(RptServicePointEnum.INVALID);
            }
        }

        /// <summary>
        /// Writes the element to XML
        /// </summary>
        /// <param name="writer">XML writer to use</param>
        /// <param name="autosarProjectFile">Info over files that have been accessed during read or that will be saved.</param>
        /// <param name="writeNonSplits">If true, all non split members are written, if false, only split members and splitkeys.</param>
        /// <param name="splitKeyList">List of Split Keys that should be written to XML.</param>
        [GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.MaxRptEventId.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("MAX-RPT-EVENT-ID", this.MaxRptEventId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.MinRptEventId.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("MIN-RPT-EVENT-ID", this.MinRptEventId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            switch (this.RptExecutionControl.Value)
            {
                case RptExecutionControlEnum.CONDITIONAL:
                    if (writeNonSplits)
                    {
                        writer.WriteElementString("RPT-EXECUTION-CONTROL", "CONDITIONAL");
                    }

                    break;

                case RptExecutionControlEnum.NONE:
                    if (writeNonSplits)
                    {
                        writer.WriteElementString("RPT-EXECUTION-CONTROL", "NONE");
                    }

                    break;

                default:
                    break;
            }

            switch (this.RptServicePoint.Value)
            {
                case RptServicePointEnum.ENABLED:
                    if (writeNonSplits)
                    {
                        writer.WriteElementString("RPT-SERVICE-POINT", "ENABLED");
                    }

                    break;

                case RptServicePointEnum.NONE:
                    if (writeNonSplits)
                    {
                        writer.WriteElementString("RPT-SERVICE-POINT", "NONE");
                    }

                    break;

                default:
                    break;
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.MaxRptEventId))
            {
                this.MaxRptEventId.Set(null);
            }

            if (!splitKeyList.Contains(this.MinRptEventId))
            {
                this.MinRptEventId.Set(null);
            }

            if (!splitKeyList.Contains(this.RptExecutionControl))
            {
                this.RptExecutionControl.Set(RptExecutionControlEnum.INVALID);
            }

            if (!splitKeyList.Contains(this.RptServicePoint))
            {
                this.RptServicePoint.Set(RptServicePointEnum.INVALID);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            else if (splitKeyList.Contains("MAX-RPT-EVENT-ID") || (node.Element(node.Name.Namespace + "MAX-RPT-EVENT-ID") == null))
            {
                if (splitKeyList.Contains("MIN-RPT-EVENT-ID") || (node.Element(node.Name.Namespace + "MIN-RPT-EVENT-ID") == null))
                {
                    if (splitKeyList.Contains("RPT-EXECUTION-CONTROL") || (node.Element(node.Name.Namespace + "RPT-EXECUTION-CONTROL") == null))
                    {
                        return !splitKeyList.Contains("RPT-SERVICE-POINT") && (node.Element(node.Name.Namespace + "RPT-SERVICE-POINT") != null);
                    }
                }
            }

            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            else if (splitKeyList.Contains(this.MaxRptEventId) || !this.MaxRptEventId.Value.HasValue)
            {
                if (splitKeyList.Contains(this.MinRptEventId) || !this.MinRptEventId.Value.HasValue)
                {
                    if (splitKeyList.Contains(this.RptExecutionControl) || (this.RptExecutionControl.Value == RptExecutionControlEnum.INVALID))
                    {
                        return !splitKeyList.Contains(this.RptServicePoint) && (this.RptServicePoint.Value != RptServicePointEnum.INVALID);
                    }
                }
            }

            return true;
        }

        #endregion

        #region Fields

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<UInt32?> maxRptEventIdDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<UInt32?> minRptEventIdDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<RptExecutionControlEnum> rptExecutionControlDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        private PrimitiveDescriptor<RptServicePointEnum> rptServicePointDescriptor;

        #endregion
    }
}
