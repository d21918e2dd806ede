namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    /// <summary>
    /// Properties attributed to a transformation chain.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 961)]
    public abstract class TransformationComSpecProps : Describable, ITransformationComSpecProps
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransformationComSpecProps"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public TransformationComSpecProps(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransformationComSpecProps" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected TransformationComSpecProps(TransformationComSpecProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
    /// <summary>
    /// Requests an acknowledgement of a transmission within a timeout.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 189)]
    public class TransmissionAcknowledgementRequest : ARObject, ITransmissionAcknowledgementRequest
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> timeoutDescriptor;

        internal bool CheckCompatible(ITransmissionAcknowledgementRequest right, IList<RawMessage> result)
        {
            if (Timeout.Value != right.Timeout.Value)
            {
                result?.Add(SoftwareSystemsMessages.ComSpecCompatibilityTransmissionAcknowledgementRequest($"{Timeout.Value.ToString()}", $"{right.Timeout.Value.ToString()}"));
                return false;
            }

            return (result == null) || (result.Count == 0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmissionAcknowledgementRequest"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public TransmissionAcknowledgementRequest(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmissionAcknowledgementRequest" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected TransmissionAcknowledgementRequest(TransmissionAcknowledgementRequest source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> Timeout
        {
            get
            {
                this.timeoutDescriptor = this.timeoutDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.timeoutDescriptor.IsInitialized)
                {
                    this.timeoutDescriptor.Initialize(this, TimeoutStatic);
                }

                return this.timeoutDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TimeoutStatic
        {
            get
            {
                var result = TransmissionAcknowledgementRequestStatic.Timeout;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("Timeout");
                    TransmissionAcknowledgementRequestStatic.Timeout = result;
                }

                return result;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TransmissionAcknowledgementRequest(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "TIMEOUT")) != null)
            {
                Timeout.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if (clearNonSplits)
            {
                Timeout.Set(null);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Timeout.Value.HasValue)
            {
                if (writeNonSplits)
                {
                    writer.WriteElementString("TIMEOUT", XmlReaderHelper.GetCustomDoubleString(Timeout.Value.Value));
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.Timeout))
            {
                this.Timeout.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   ((!splitKeyList.Contains("TIMEOUT")) && node.Element(node.Name.Namespace + "TIMEOUT") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   ((!splitKeyList.Contains(this.Timeout)) && (this.Timeout.Value.HasValue));
        }
    }
    /// <summary>
    /// Transmission settings: data update period, minimum send interval and transmission mode.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 1036)]
    public class TransmissionComSpecProps : ARObject, ITransmissionComSpecProps
    {
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> dataUpdatePeriodDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<double?> minimumSendIntervalDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<TransmissionModeDefinitionEnum> transmissionModeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmissionComSpecProps"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public TransmissionComSpecProps(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmissionComSpecProps" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected TransmissionComSpecProps(TransmissionComSpecProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> DataUpdatePeriod
        {
            get
            {
                this.dataUpdatePeriodDescriptor = this.dataUpdatePeriodDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.dataUpdatePeriodDescriptor.IsInitialized)
                {
                    this.dataUpdatePeriodDescriptor.Initialize(this, DataUpdatePeriodStatic);
                }

                return this.dataUpdatePeriodDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DataUpdatePeriodStatic
        {
            get
            {
                var result = TransmissionComSpecPropsStatic.DataUpdatePeriod;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("DataUpdatePeriod");
                    TransmissionComSpecPropsStatic.DataUpdatePeriod = result;
                }

                return result;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<double?> MinimumSendInterval
        {
            get
            {
                this.minimumSendIntervalDescriptor = this.minimumSendIntervalDescriptor ?? new PrimitiveDescriptor<double?>();
                if (!this.minimumSendIntervalDescriptor.IsInitialized)
                {
                    this.minimumSendIntervalDescriptor.Initialize(this, MinimumSendIntervalStatic);
                }

                return this.minimumSendIntervalDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinimumSendIntervalStatic
        {
            get
            {
                var result = TransmissionComSpecPropsStatic.MinimumSendInterval;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("MinimumSendInterval");
                    TransmissionComSpecPropsStatic.MinimumSendInterval = result;
                }

                return result;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<TransmissionModeDefinitionEnum> TransmissionMode
        {
            get
            {
                this.transmissionModeDescriptor = this.transmissionModeDescriptor ?? new PrimitiveDescriptor<TransmissionModeDefinitionEnum>();
                if (!this.transmissionModeDescriptor.IsInitialized)
                {
                    this.transmissionModeDescriptor.Initialize(this, TransmissionModeStatic);
                }

                return this.transmissionModeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TransmissionModeStatic
        {
            get
            {
                var result = TransmissionComSpecPropsStatic.TransmissionMode;
                if (result == null)
                {
                    result = new PrimitiveDescriptorStatic("TransmissionMode");
                    TransmissionComSpecPropsStatic.TransmissionMode = result;
                }

                return result;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new TransmissionComSpecProps(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "DATA-UPDATE-PERIOD")) != null)
            {
                DataUpdatePeriod.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if (clearNonSplits)
            {
                DataUpdatePeriod.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "MINIMUM-SEND-INTERVAL")) != null)
            {
                MinimumSendInterval.Set(XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else if (clearNonSplits)
            {
                MinimumSendInterval.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "TRANSMISSION-MODE")) != null)
            {
                switch (element.Value)
                {
                    case "CYCLIC":
                        TransmissionMode.Set(TransmissionModeDefinitionEnum.Cyclic);
                        break;
                    case "CYCLIC-AND-ON-CHANGE":
                        TransmissionMode.Set(TransmissionModeDefinitionEnum.CyclicAndOnChange);
                        break;
                    case "TRIGGERED":
                        TransmissionMode.Set(TransmissionModeDefinitionEnum.Triggered);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                TransmissionMode.Set(TransmissionModeDefinitionEnum.Undefined);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DataUpdatePeriod.Value.HasValue)
            {
                if (writeNonSplits)
                {
                    writer.WriteElementString("DATA-UPDATE-PERIOD", XmlReaderHelper.GetCustomDoubleString(DataUpdatePeriod.Value.Value));
                }
            }

            if (MinimumSendInterval.Value.HasValue)
            {
                if (writeNonSplits)
                {
                    writer.WriteElementString("MINIMUM-SEND-INTERVAL", XmlReaderHelper.GetCustomDoubleString(MinimumSendInterval.Value.Value));
                }
            }

            if (writeNonSplits)
            {
                switch (this.TransmissionMode.Value)
                {
                    case TransmissionModeDefinitionEnum.Cyclic:
                        writer.WriteElementString("TRANSMISSION-MODE", "CYCLIC");
                        break;
                    case TransmissionModeDefinitionEnum.CyclicAndOnChange:
                        writer.WriteElementString("TRANSMISSION-MODE", "CYCLIC-AND-ON-CHANGE");
                        break;
                    case TransmissionModeDefinitionEnum.Triggered:
                        writer.WriteElementString("TRANSMISSION-MODE", "TRIGGERED");
                        break;
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.DataUpdatePeriod))
            {
                this.DataUpdatePeriod.Set(null);
            }

            if (!splitKeyList.Contains(this.MinimumSendInterval))
            {
                this.MinimumSendInterval.Set(null);
            }

            if (!splitKeyList.Contains(this.TransmissionMode))
            {
                this.TransmissionMode.Set(TransmissionModeDefinitionEnum.Undefined);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   ((!splitKeyList.Contains("DATA-UPDATE-PERIOD")) && node.Element(node.Name.Namespace + "DATA-UPDATE-PERIOD") != null) ||
                   ((!splitKeyList.Contains("MINIMUM-SEND-INTERVAL")) && node.Element(node.Name.Namespace + "MINIMUM-SEND-INTERVAL") != null) ||
                   ((!splitKeyList.Contains("TRANSMISSION-MODE")) && node.Element(node.Name.Namespace + "TRANSMISSION-MODE") != null);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   ((!splitKeyList.Contains(this.DataUpdatePeriod)) && (this.DataUpdatePeriod.Value.HasValue)) ||
                   ((!splitKeyList.Contains(this.MinimumSendInterval)) && (this.MinimumSendInterval.Value.HasValue)) ||
                   ((!splitKeyList.Contains(this.TransmissionMode)) && (this.TransmissionMode.Value != TransmissionModeDefinitionEnum.Undefined));
        }
    }
    /// <summary>
    /// Provides the settings for a transformer instance. User-defined data.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 962)]
    public class UserDefinedTransformationComSpecProps : TransformationComSpecProps, IUserDefinedTransformationComSpecProps
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserDefinedTransformationComSpecProps"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public UserDefinedTransformationComSpecProps(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserDefinedTransformationComSpecProps" /> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected UserDefinedTransformationComSpecProps(UserDefinedTransformationComSpecProps source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new UserDefinedTransformationComSpecProps(this, newOwner, copyProtocol);
        }

    }
}
