namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using IARObject = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject;
    
    /// <summary>
    ///        The counter-based DEM algorithm uses two counters for event detection, a fault detection counter (FDC) for the
    ///          current operation cycle and a confirmation event counter (CDTC) for the MIL qualified state. Its core functionality
    /// is
    ///           implemented in the DEM core. Dedicated parameters are used to configure the algorithmus,
    ///           as for example the single counter steps (e.g. +1/-1), upper bounds for counters (failed and passed) and jump
    /// down/up values.        

    ///           Tags:
    ///           atp.recommendedPackage=DiagEventDebounceCounterBaseds
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 252)]
    public class DiagEventDebounceCounterBased : DiagEventDebounceAlgorithm, IDiagEventDebounceCounterBased
    {
        #region constructors and destructors and cleanup

        /// <summary>
        /// Constructor that takes the parent element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagEventDebounceCounterBased(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner){}

        /// <summary>
        /// Get the default name for such an element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName => "DiagEventDebounceCounterBased";

        /// <summary>
        /// Constructor that takes the element name and the parent element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagEventDebounceCounterBased(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected DiagEventDebounceCounterBased(DiagEventDebounceCounterBased source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        #endregion //constructors and destructors and cleanup

        #region IARElement Members

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private PrimitiveDescriptor<int?> counterBasedFdcThresholdStorageValueDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<int?> CounterBasedFdcThresholdStorageValue
        {
            get
            {
                this.counterBasedFdcThresholdStorageValueDescriptor = this.counterBasedFdcThresholdStorageValueDescriptor ?? new PrimitiveDescriptor<int?>();
                if (!this.counterBasedFdcThresholdStorageValueDescriptor.IsInitialized)
                {
                    this.counterBasedFdcThresholdStorageValueDescriptor.Initialize(this, CounterBasedFdcThresholdStorageValueStatic, true,false);
                }
                return this.counterBasedFdcThresholdStorageValueDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CounterBasedFdcThresholdStorageValueStatic => DiagEventDebounceCounterBasedStatic.CounterBasedFdcThresholdStorageValue ?? (DiagEventDebounceCounterBasedStatic.CounterBasedFdcThresholdStorageValue = new PrimitiveDescriptorStatic("CounterBasedFdcThresholdStorageValue"));

        #endregion
        #region IDiagEventDebounceCounterBased Members

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterDecrementStepSizeDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterDecrementStepSize
        {
            get
            {
                this.counterDecrementStepSizeDescriptor = this.counterDecrementStepSizeDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterDecrementStepSizeDescriptor.IsInitialized)
                {
                    this.counterDecrementStepSizeDescriptor.Initialize(this, CounterDecrementStepSizeStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterDecrementStepSizeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterDecrementStepSizeStatic => DiagEventDebounceCounterBasedStatic.CounterDecrementStepSize ?? (DiagEventDebounceCounterBasedStatic.CounterDecrementStepSize = new PropertyDescriptorStatic("CounterDecrementStepSize"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterFailedThresholdDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterFailedThreshold
        {
            get
            {
                this.counterFailedThresholdDescriptor = this.counterFailedThresholdDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterFailedThresholdDescriptor.IsInitialized)
                {
                    this.counterFailedThresholdDescriptor.Initialize(this, CounterFailedThresholdStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterFailedThresholdDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterFailedThresholdStatic => DiagEventDebounceCounterBasedStatic.CounterFailedThreshold ?? (DiagEventDebounceCounterBasedStatic.CounterFailedThreshold = new PropertyDescriptorStatic("CounterFailedThreshold"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterIncrementStepSizeDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterIncrementStepSize
        {
            get
            {
                this.counterIncrementStepSizeDescriptor = this.counterIncrementStepSizeDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterIncrementStepSizeDescriptor.IsInitialized)
                {
                    this.counterIncrementStepSizeDescriptor.Initialize(this, CounterIncrementStepSizeStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterIncrementStepSizeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterIncrementStepSizeStatic => DiagEventDebounceCounterBasedStatic.CounterIncrementStepSize ?? (DiagEventDebounceCounterBasedStatic.CounterIncrementStepSize = new PropertyDescriptorStatic("CounterIncrementStepSize"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint> counterJumpDownDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint> CounterJumpDown
        {
            get
            {
                this.counterJumpDownDescriptor = this.counterJumpDownDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint>();
                if (!this.counterJumpDownDescriptor.IsInitialized)
                {
                    this.counterJumpDownDescriptor.Initialize(this, CounterJumpDownStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint(this), true, false);
                }
                return this.counterJumpDownDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterJumpDownStatic => DiagEventDebounceCounterBasedStatic.CounterJumpDown ?? (DiagEventDebounceCounterBasedStatic.CounterJumpDown = new PropertyDescriptorStatic("CounterJumpDown"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterJumpDownValueDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterJumpDownValue
        {
            get
            {
                this.counterJumpDownValueDescriptor = this.counterJumpDownValueDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterJumpDownValueDescriptor.IsInitialized)
                {
                    this.counterJumpDownValueDescriptor.Initialize(this, CounterJumpDownValueStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterJumpDownValueDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterJumpDownValueStatic => DiagEventDebounceCounterBasedStatic.CounterJumpDownValue ?? (DiagEventDebounceCounterBasedStatic.CounterJumpDownValue = new PropertyDescriptorStatic("CounterJumpDownValue"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint> counterJumpUpDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint> CounterJumpUp
        {
            get
            {
                this.counterJumpUpDescriptor = this.counterJumpUpDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IBooleanValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint>();
                if (!this.counterJumpUpDescriptor.IsInitialized)
                {
                    this.counterJumpUpDescriptor.Initialize(this, CounterJumpUpStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.BooleanValueVariationPoint(this), true, false);
                }
                return this.counterJumpUpDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterJumpUpStatic => DiagEventDebounceCounterBasedStatic.CounterJumpUp ?? (DiagEventDebounceCounterBasedStatic.CounterJumpUp = new PropertyDescriptorStatic("CounterJumpUp"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterJumpUpValueDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterJumpUpValue
        {
            get
            {
                this.counterJumpUpValueDescriptor = this.counterJumpUpValueDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterJumpUpValueDescriptor.IsInitialized)
                {
                    this.counterJumpUpValueDescriptor.Initialize(this, CounterJumpUpValueStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterJumpUpValueDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterJumpUpValueStatic => DiagEventDebounceCounterBasedStatic.CounterJumpUpValue ?? (DiagEventDebounceCounterBasedStatic.CounterJumpUpValue = new PropertyDescriptorStatic("CounterJumpUpValue"));

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)] 
        private CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint> counterPassedThresholdDescriptor; 
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint> CounterPassedThreshold
        {
            get
            {
                this.counterPassedThresholdDescriptor = this.counterPassedThresholdDescriptor ?? new CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IIntegerValueVariationPoint, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint>();
                if (!this.counterPassedThresholdDescriptor.IsInitialized)
                {
                    this.counterPassedThresholdDescriptor.Initialize(this, CounterPassedThresholdStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IntegerValueVariationPoint(this), true, false);
                }
                return this.counterPassedThresholdDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CounterPassedThresholdStatic => DiagEventDebounceCounterBasedStatic.CounterPassedThreshold ?? (DiagEventDebounceCounterBasedStatic.CounterPassedThreshold = new PropertyDescriptorStatic("CounterPassedThreshold"));
        #endregion
        #region Auxiliary members
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) 
        { 
            return new DiagEventDebounceCounterBased(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;

            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE")) != null)
            {
                this.CounterBasedFdcThresholdStorageValue.Set(XmlReaderHelper.ReadCustomInt(subNode, this));
            }
            else if (clearNonSplits)
            {
                this.CounterBasedFdcThresholdStorageValue.Set(null);
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-DECREMENT-STEP-SIZE")) != null)
            {
                if (this.CounterDecrementStepSize.Value == null)
                {
                    this.CounterDecrementStepSize.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterDecrementStepSize.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterDecrementStepSize.Value != null)
            {
                this.CounterDecrementStepSize.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-FAILED-THRESHOLD")) != null)
            {
                if (this.CounterFailedThreshold.Value == null)
                {
                    this.CounterFailedThreshold.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterFailedThreshold.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterFailedThreshold.Value != null)
            {
                this.CounterFailedThreshold.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-INCREMENT-STEP-SIZE")) != null)
            {
                if (this.CounterIncrementStepSize.Value == null)
                {
                    this.CounterIncrementStepSize.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterIncrementStepSize.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterIncrementStepSize.Value != null)
            {
                this.CounterIncrementStepSize.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-JUMP-DOWN")) != null)
            {
                if (this.CounterJumpDown.Value == null)
                {
                    this.CounterJumpDown.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterJumpDown.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterJumpDown.Value != null)
            {
                this.CounterJumpDown.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-JUMP-DOWN-VALUE")) != null)
            {
                if (this.CounterJumpDownValue.Value == null)
                {
                    this.CounterJumpDownValue.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterJumpDownValue.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterJumpDownValue.Value != null)
            {
                this.CounterJumpDownValue.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-JUMP-UP")) != null)
            {
                if (this.CounterJumpUp.Value == null)
                {
                    this.CounterJumpUp.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterJumpUp.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterJumpUp.Value != null)
            {
                this.CounterJumpUp.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-JUMP-UP-VALUE")) != null)
            {
                if (this.CounterJumpUpValue.Value == null)
                {
                    this.CounterJumpUpValue.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterJumpUpValue.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterJumpUpValue.Value != null)
            {
                this.CounterJumpUpValue.Clear();
            }
            if ((subNode = node.Element(node.Name.Namespace + "COUNTER-PASSED-THRESHOLD")) != null)
            {
                if (this.CounterPassedThreshold.Value == null)
                {
                    this.CounterPassedThreshold.SetNew(false);
                }
                ((GenericStructure.GeneralTemplateClasses.ARObject)(IBaseElement)this.CounterPassedThreshold.Value).ReadFromXml(subNode, ref atElement, protocol);
            }
            else if (clearNonSplits && this.CounterPassedThreshold.Value != null)
            {
                this.CounterPassedThreshold.Clear();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.CounterBasedFdcThresholdStorageValue.Value != null && writeNonSplits)
            {
                writer.WriteElementString("COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE", this.CounterBasedFdcThresholdStorageValue.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (this.CounterDecrementStepSize.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterDecrementStepSize)))
                {
                    writer.WriteStartElement("COUNTER-DECREMENT-STEP-SIZE");
                    ((IARObject)this.CounterDecrementStepSize.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterFailedThreshold.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterFailedThreshold)))
                {
                    writer.WriteStartElement("COUNTER-FAILED-THRESHOLD");
                    ((IARObject)this.CounterFailedThreshold.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterIncrementStepSize.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterIncrementStepSize)))
                {
                    writer.WriteStartElement("COUNTER-INCREMENT-STEP-SIZE");
                    ((IARObject)this.CounterIncrementStepSize.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterJumpDown.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterJumpDown)))
                {
                    writer.WriteStartElement("COUNTER-JUMP-DOWN");
                    ((IARObject)this.CounterJumpDown.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterJumpDownValue.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterJumpDownValue)))
                {
                    writer.WriteStartElement("COUNTER-JUMP-DOWN-VALUE");
                    ((IARObject)this.CounterJumpDownValue.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterJumpUp.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterJumpUp)))
                {
                    writer.WriteStartElement("COUNTER-JUMP-UP");
                    ((IARObject)this.CounterJumpUp.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterJumpUpValue.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterJumpUpValue)))
                {
                    writer.WriteStartElement("COUNTER-JUMP-UP-VALUE");
                    ((IARObject)this.CounterJumpUpValue.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.CounterPassedThreshold.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.CounterPassedThreshold)))
                {
                    writer.WriteStartElement("COUNTER-PASSED-THRESHOLD");
                    ((IARObject)this.CounterPassedThreshold.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.CounterBasedFdcThresholdStorageValue))
            {
                this.CounterBasedFdcThresholdStorageValue.Set(null);
            }
            if (!splitKeyList.Contains(this.CounterDecrementStepSize))
            {
                this.CounterDecrementStepSize.Clear();
            }
            if (!splitKeyList.Contains(this.CounterFailedThreshold))
            {
                this.CounterFailedThreshold.Clear();
            }
            if (!splitKeyList.Contains(this.CounterIncrementStepSize))
            {
                this.CounterIncrementStepSize.Clear();
            }
            if (!splitKeyList.Contains(this.CounterJumpDown))
            {
                this.CounterJumpDown.Clear();
            }
            if (!splitKeyList.Contains(this.CounterJumpDownValue))
            {
                this.CounterJumpDownValue.Clear();
            }
            if (!splitKeyList.Contains(this.CounterJumpUp))
            {
                this.CounterJumpUp.Clear();
            }
            if (!splitKeyList.Contains(this.CounterJumpUpValue))
            {
                this.CounterJumpUpValue.Clear();
            }
            if (!splitKeyList.Contains(this.CounterPassedThreshold))
            {
                this.CounterPassedThreshold.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains("COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE") || node.Element(node.Name.Namespace + "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE") == null) &&
                (splitKeyList.Contains("COUNTER-DECREMENT-STEP-SIZE") || node.Element(node.Name.Namespace + "COUNTER-DECREMENT-STEP-SIZE") == null) &&
                (splitKeyList.Contains("COUNTER-FAILED-THRESHOLD") || node.Element(node.Name.Namespace + "COUNTER-FAILED-THRESHOLD") == null) &&
                (splitKeyList.Contains("COUNTER-INCREMENT-STEP-SIZE") || node.Element(node.Name.Namespace + "COUNTER-INCREMENT-STEP-SIZE") == null) &&
                (splitKeyList.Contains("COUNTER-JUMP-DOWN") || node.Element(node.Name.Namespace + "COUNTER-JUMP-DOWN") == null) &&
                (splitKeyList.Contains("COUNTER-JUMP-DOWN-VALUE") || node.Element(node.Name.Namespace + "COUNTER-JUMP-DOWN-VALUE") == null) &&
                (splitKeyList.Contains("COUNTER-JUMP-UP") || node.Element(node.Name.Namespace + "COUNTER-JUMP-UP") == null) &&
                (splitKeyList.Contains("COUNTER-JUMP-UP-VALUE") || node.Element(node.Name.Namespace + "COUNTER-JUMP-UP-VALUE") == null) &&
                (splitKeyList.Contains("COUNTER-PASSED-THRESHOLD") || node.Element(node.Name.Namespace + "COUNTER-PASSED-THRESHOLD") == null))
            {
                return false;
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((splitKeyList.Contains(this.CounterBasedFdcThresholdStorageValue) || this.CounterBasedFdcThresholdStorageValue.Value == null) &&
                (splitKeyList.Contains(this.CounterDecrementStepSize) || this.CounterDecrementStepSize.Value == null) &&
                (splitKeyList.Contains(this.CounterFailedThreshold) || this.CounterFailedThreshold.Value == null) &&
                (splitKeyList.Contains(this.CounterIncrementStepSize) || this.CounterIncrementStepSize.Value == null) &&
                (splitKeyList.Contains(this.CounterJumpDown) || this.CounterJumpDown.Value == null) &&
                (splitKeyList.Contains(this.CounterJumpDownValue) || this.CounterJumpDownValue.Value == null) &&
                (splitKeyList.Contains(this.CounterJumpUp) || this.CounterJumpUp.Value == null) &&
                (splitKeyList.Contains(this.CounterJumpUpValue) || this.CounterJumpUpValue.Value == null) &&
                (splitKeyList.Contains(this.CounterPassedThreshold) || this.CounterPassedThreshold.Value == null))
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
