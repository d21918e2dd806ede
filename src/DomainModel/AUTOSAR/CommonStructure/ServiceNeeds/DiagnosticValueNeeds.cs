namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System.Collections.Generic;
    using System.Xml.Linq;
    
    /// <summary>
    /// Implementation of the AUTOSAR concept "DiagnosticValueNeeds" of the block
    /// "CommonStructure.ServiceNeeds".
    /// </summary>
    [ContextID(101, 700, 259)]
    [DataContract(IsReference = true)]
    public class DiagnosticValueNeeds : DiagnosticCapabilityElement, IDiagnosticValueNeeds
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> dataLengthDescriptor;
    
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<DiagnosticValueAccessEnum> diagnosticValueAccessDescriptor;
    
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<bool?> fixedLengthDescriptor;
    
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<DiagnosticProcessingStyleEnum> processingStyleDescriptor;
    
        #region Constructors and Destructors
    
        [GeneratedCode("AR", "")]
        public DiagnosticValueNeeds(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
    
        [GeneratedCode("AR", "")]
        private static string DefaultName => "DiagnosticValueNeeds";
    
        [GeneratedCode("AR", "")]
        public DiagnosticValueNeeds(string name, BaseElement owner) :
            base(name, owner)
        {
        }
    
        [GeneratedCode("AR", "")]
        protected DiagnosticValueNeeds(DiagnosticValueNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
                base(source, newOwner, copyProtocol)
        {
        }
    
        #endregion
    
        #region Interface Implementations
    
        #region IDiagnosticValueNeeds
    
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> DataLength
        {
            get
            {
                dataLengthDescriptor = dataLengthDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!dataLengthDescriptor.IsInitialized)
                {
                    dataLengthDescriptor.Initialize(this, DataLengthStatic, true, false, null);
                }
                return dataLengthDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DataLengthStatic => DiagnosticValueNeedsStatic.DataLength ??= new PrimitiveDescriptorStatic("DataLength");
    
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DiagnosticValueAccessEnum> DiagnosticValueAccess
        {
            get
            {
                diagnosticValueAccessDescriptor = diagnosticValueAccessDescriptor ?? new PrimitiveDescriptor<DiagnosticValueAccessEnum>();
                if (!diagnosticValueAccessDescriptor.IsInitialized)
                {
                    diagnosticValueAccessDescriptor.Initialize(this, DiagnosticValueAccessStatic, true, false, null);
                }
                return diagnosticValueAccessDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DiagnosticValueAccessStatic => DiagnosticValueNeedsStatic.DiagnosticValueAccess ??= new PrimitiveDescriptorStatic("DiagnosticValueAccess");
    
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<bool?> FixedLength
        {
            get
            {
                fixedLengthDescriptor = fixedLengthDescriptor ?? new PrimitiveDescriptor<bool?>();
                if (!fixedLengthDescriptor.IsInitialized)
                {
                    fixedLengthDescriptor.Initialize(this, FixedLengthStatic, true, false, null);
                }
                return fixedLengthDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FixedLengthStatic => DiagnosticValueNeedsStatic.FixedLength ??= new PrimitiveDescriptorStatic("FixedLength");
    
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DiagnosticProcessingStyleEnum> ProcessingStyle
        {
            get
            {
                processingStyleDescriptor = processingStyleDescriptor ?? new PrimitiveDescriptor<DiagnosticProcessingStyleEnum>();
                if (!processingStyleDescriptor.IsInitialized)
                {
                    processingStyleDescriptor.Initialize(this, ProcessingStyleStatic, true, false, null);
                }
                return processingStyleDescriptor;
            }
        }
    
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ProcessingStyleStatic => DiagnosticValueNeedsStatic.ProcessingStyle ??= new PrimitiveDescriptorStatic("ProcessingStyle");
    
        #endregion
    
        #region BaseElement
    
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) => new DiagnosticValueNeeds(this, newOwner, copyProtocol);
    
        #endregion
    
        #region ISignificantXml
    
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    
            XElement tmpNode;
            if ((tmpNode = node.Element(node.Name.Namespace + "DATA-LENGTH")) != null)
            {
                DataLength.Set(XmlReaderHelper.ReadCustomUInt(tmpNode, this));
            }
            else if (clearNonSplits)
            {
                DataLength.Set(null);
            }
    
            string str = default;
            if ((tmpNode = node.Element(node.Name.Namespace + "DIAGNOSTIC-VALUE-ACCESS")) != null)
            {
                str = tmpNode.Value;
                switch (str)
                {
                    case "READ-ONLY":
                        DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.ReadOnly);
                        break;
                    case "READ-WRITE":
                        DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.ReadWrite);
                        break;
                    case "WRITE-ONLY":
                        DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.WriteOnly);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.Invalid);
            }
    
            if ((tmpNode = node.Element(node.Name.Namespace + "FIXED-LENGTH")) != null)
            {
                FixedLength.Set((bool)tmpNode);
            }
            else if (clearNonSplits)
            {
                FixedLength.Set(null);
            }
    
            if ((tmpNode = node.Element(node.Name.Namespace + "PROCESSING-STYLE")) != null)
            {
                str = tmpNode.Value;
                switch (str)
                {
                    case "PROCESSING-STYLE-ASYNCHRONOUS":
                        ProcessingStyle.Set(DiagnosticProcessingStyleEnum.Asynchronous);
                        return;
                    case "PROCESSING-STYLE-ASYNCHRONOUS-WITH-ERROR":
                        ProcessingStyle.Set(DiagnosticProcessingStyleEnum.AsynchronousWithError);
                        return;
                    case "PROCESSING-STYLE-SYNCHRONOUS":
                        ProcessingStyle.Set(DiagnosticProcessingStyleEnum.Synchronous);
                        return;
                }
            }
            else if (clearNonSplits)
            {
                ProcessingStyle.Set(DiagnosticProcessingStyleEnum.Invalid);
            }
        }
    
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (DataLength.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DATA-LENGTH", DataLength.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
    
            if (writeNonSplits)
            {
                switch (DiagnosticValueAccess.Value)
                {
                    case DiagnosticValueAccessEnum.ReadOnly:
                        writer.WriteElementString("DIAGNOSTIC-VALUE-ACCESS", "READ-ONLY");
                        break;
                    case DiagnosticValueAccessEnum.ReadWrite:
                        writer.WriteElementString("DIAGNOSTIC-VALUE-ACCESS", "READ-WRITE");
                        break;
                    case DiagnosticValueAccessEnum.WriteOnly:
                        writer.WriteElementString("DIAGNOSTIC-VALUE-ACCESS", "WRITE-ONLY");
                        break;
                }
            }
    
            if (FixedLength.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("FIXED-LENGTH", FixedLength.Value.Value ? "true" : "false");
            }
    
            if (writeNonSplits)
            {
                switch (ProcessingStyle.Value)
                {
                    case DiagnosticProcessingStyleEnum.Asynchronous:
                        writer.WriteElementString("PROCESSING-STYLE", "PROCESSING-STYLE-ASYNCHRONOUS");
                        return;
                    case DiagnosticProcessingStyleEnum.AsynchronousWithError:
                        writer.WriteElementString("PROCESSING-STYLE", "PROCESSING-STYLE-ASYNCHRONOUS-WITH-ERROR");
                        return;
                    case DiagnosticProcessingStyleEnum.Synchronous:
                        writer.WriteElementString("PROCESSING-STYLE", "PROCESSING-STYLE-SYNCHRONOUS");
                        return;
                }
            }
        }
    
        #endregion
    
        #region ISplittable
    
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
    
            if (!splitKeyList.Contains(DataLength))
            {
                DataLength.Set(null);
            }
    
            if (!splitKeyList.Contains(DiagnosticValueAccess))
            {
                DiagnosticValueAccess.Set(DiagnosticValueAccessEnum.Invalid);
            }
    
            if (!splitKeyList.Contains(FixedLength))
            {
                FixedLength.Set(null);
            }
    
            if (!splitKeyList.Contains(ProcessingStyle))
            {
                ProcessingStyle.Set(DiagnosticProcessingStyleEnum.Invalid);
            }
        }
    
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList)
                || (!splitKeyList.Contains("DATA-LENGTH") && node.Element(node.Name.Namespace + "DATA-LENGTH") != null)
                || (!splitKeyList.Contains("DIAGNOSTIC-VALUE-ACCESS") && node.Element(node.Name.Namespace + "DIAGNOSTIC-VALUE-ACCESS") != null)
                || (!splitKeyList.Contains("FIXED-LENGTH") && node.Element(node.Name.Namespace + "FIXED-LENGTH") != null)
                || (!splitKeyList.Contains("PROCESSING-STYLE") && node.Element(node.Name.Namespace + "PROCESSING-STYLE") != null);
        }
    
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList)
                || (!splitKeyList.Contains(DataLength) && DataLength.Value != null)
                || (!splitKeyList.Contains(DiagnosticValueAccess) && DiagnosticValueAccess.Value != DiagnosticValueAccessEnum.Invalid)
                || (!splitKeyList.Contains(FixedLength) && FixedLength.Value != null)
                || (!splitKeyList.Contains(ProcessingStyle) && ProcessingStyle.Value != DiagnosticProcessingStyleEnum.Invalid);
        }
    
        #endregion
        #endregion
    }
}
