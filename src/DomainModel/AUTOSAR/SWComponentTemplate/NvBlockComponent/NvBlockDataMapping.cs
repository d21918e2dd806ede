using System;
using System.Linq;
using System.Xml.Linq;
using System.Xml;
using System.Collections.Generic;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    
    /// <summary>
    /// Represents a datatype mapping between the memory type data buffer that the NvBlock software component provides and the type data that the NvBlock software component protects.
    /// </summary>
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 237)]
    public class NvBlockDataMapping :ARObject, INvBlockDataMapping
    {
        #region Members
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.UInt32?> bitfieldTextTableMaskNvBlockDescriptorDescriptor;
        /// <summary>
        /// Represents the bit mask applied to the NvBlock descriptor data.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.UInt32?> BitfieldTextTableMaskNvBlockDescriptor
        {
            get
            {
                bitfieldTextTableMaskNvBlockDescriptorDescriptor = bitfieldTextTableMaskNvBlockDescriptorDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.UInt32?>();
                if (!bitfieldTextTableMaskNvBlockDescriptorDescriptor.IsInitialized)
                {
                    bitfieldTextTableMaskNvBlockDescriptorDescriptor.Initialize(this, BitfieldTextTableMaskNvBlockDescriptorStatic, true, false, null);
                }
                return bitfieldTextTableMaskNvBlockDescriptorDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BitfieldTextTableMaskNvBlockDescriptorStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = NvBlockDataMappingStatic.BitfieldTextTableMaskNvBlockDescriptor;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("BitfieldTextTableMaskNvBlockDescriptor");
                    NvBlockDataMappingStatic.BitfieldTextTableMaskNvBlockDescriptor = descriptor;
                }
                return descriptor;
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.UInt32?> bitfieldTextTableMaskPortPrototypeDescriptor;
        /// <summary>
        /// Represents the bit mask applied to the port prototype data.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.UInt32?> BitfieldTextTableMaskPortPrototype
        {
            get
            {
                bitfieldTextTableMaskPortPrototypeDescriptor = bitfieldTextTableMaskPortPrototypeDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.UInt32?>();
                if (!bitfieldTextTableMaskPortPrototypeDescriptor.IsInitialized)
                {
                    bitfieldTextTableMaskPortPrototypeDescriptor.Initialize(this, BitfieldTextTableMaskPortPrototypeStatic, true, false, null);
                }
                return bitfieldTextTableMaskPortPrototypeDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic BitfieldTextTableMaskPortPrototypeStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic descriptor = NvBlockDataMappingStatic.BitfieldTextTableMaskPortPrototype;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("BitfieldTextTableMaskPortPrototype");
                    NvBlockDataMappingStatic.BitfieldTextTableMaskPortPrototype = descriptor;
                }
                return descriptor;
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef> nvRamBlockElementDescriptor;
        /// <summary>
        /// Refers to the data element in the memory-type SenderReceiverInterface of the NvBlock software component that is protected by the referring NvBlockDataMapping.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> NvRamBlockElement
        {
            get
            {
                nvRamBlockElementDescriptor = nvRamBlockElementDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef>();
                if (!nvRamBlockElementDescriptor.IsInitialized)
                {
                    nvRamBlockElementDescriptor.Initialize(this, NvRamBlockElementStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef(this), true, false);
                }
                return nvRamBlockElementDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic NvRamBlockElementStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.NvRamBlockElement;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("NvRamBlockElement");
                    NvBlockDataMappingStatic.NvRamBlockElement = descriptor;
                }
                return descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef> readNvDataDescriptor;
        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> ReadNvData
        {
            get
            {
                readNvDataDescriptor = readNvDataDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef>();
                if (!readNvDataDescriptor.IsInitialized)
                {
                    readNvDataDescriptor.Initialize(this, ReadNvDataStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef(this), true, false);
                }
                return readNvDataDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ReadNvDataStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.ReadNvData;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ReadNvData");
                    NvBlockDataMappingStatic.ReadNvData = descriptor;
                }
                return descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef> writtenNvDataDescriptor;
        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> WrittenNvData
        {
            get
            {
                writtenNvDataDescriptor = writtenNvDataDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef>();
                if (!writtenNvDataDescriptor.IsInitialized)
                {
                    writtenNvDataDescriptor.Initialize(this, WrittenNvDataStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef(this), true, false);
                }
                return writtenNvDataDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic WrittenNvDataStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.WrittenNvData;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("WrittenNvData");
                    NvBlockDataMappingStatic.WrittenNvData = descriptor;
                }
                return descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef> writtenReadNvDataDescriptor;
        /// <summary>
        /// Provides the information which data in the data elements of the NvBlock software component and in the memory-type SenderReceiverInterface of the NvBlock software component is protected by the referring NvBlockDataMapping.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> WrittenReadNvData
        {
            get
            {
                writtenReadNvDataDescriptor = writtenReadNvDataDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef,torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef>();
                if (!writtenReadNvDataDescriptor.IsInitialized)
                {
                    writtenReadNvDataDescriptor.Initialize(this, WrittenReadNvDataStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef(this), true, false);
                }
                return writtenReadNvDataDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic WrittenReadNvDataStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.WrittenReadNvData;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("WrittenReadNvData");
                    NvBlockDataMappingStatic.WrittenReadNvData = descriptor;
                }
                return descriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;
        /// <summary>
        /// Specifies the variation point of the mapping, which also serves as its split key.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint,torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(this, VariationPointStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
                }
                return variationPointDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.VariationPoint;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("VariationPoint");
                    NvBlockDataMappingStatic.VariationPoint = descriptor;
                }
                return descriptor;
            }
        }
        #endregion

        /// <summary>
        /// Retrieves the set references of <see cref="ReadNvData" /> and <see cref="WrittenReadNvData" />.
        /// </summary>
        public System.Collections.Generic.IList<IAutosarVariableRef> GetAllReadNvData()
        {
            List<IAutosarVariableRef> allReadNvData = new List<IAutosarVariableRef>();
            
            if (ReadNvData.Value != null)
            {
                allReadNvData.Add(ReadNvData.Value);
            }
            if (WrittenReadNvData.Value != null)
            {
                allReadNvData.Add(WrittenReadNvData.Value);
            }
            
            return allReadNvData;
        }
            
        /// <summary>
        /// Retrieves the set references of <see cref="WrittenNvData" /> and <see cref="WrittenReadNvData" />.
        /// </summary>
        public System.Collections.Generic.IList<IAutosarVariableRef> GetAllWrittenNvData()
        {
            List<IAutosarVariableRef> allWrittenNvData = new List<IAutosarVariableRef>();
            
            if (WrittenNvData.Value != null)
            {
                allWrittenNvData.Add(WrittenNvData.Value);
            }
            if (WrittenReadNvData.Value != null)
            {
                allWrittenNvData.Add(WrittenReadNvData.Value);
            }
            
            return allWrittenNvData;
        }
            
        /// <summary>
        /// Retrieves the set references of <see cref="WrittenNvData" />, <see cref="ReadNvData" /> and <see cref="WrittenReadNvData" />.
        /// </summary>
        public System.Collections.Generic.IList<IAutosarVariableRef> GetAllWrittenReadNvData()
        {
            List<IAutosarVariableRef> allWrittenReadNvData = new List<IAutosarVariableRef>();
            
            if (WrittenNvData.Value != null)
            {
                allWrittenReadNvData.Add(WrittenNvData.Value);
            }
            if (ReadNvData.Value != null)
            {
                allWrittenReadNvData.Add(ReadNvData.Value);
            }
            if (WrittenReadNvData.Value != null)
            {
                allWrittenReadNvData.Add(WrittenReadNvData.Value);
            }
            
            return allWrittenReadNvData;
        }
        
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NvBlockDataMapping" /> entity with a specified owner.
        /// </summary>
        /// <param name="owner">The parent element which owns this new element.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public NvBlockDataMapping(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NvBlockDataMapping" /> entity by coping another one.
        /// </summary>
        /// <param name="source">The source entity from which this new entity should be copied.</param>
        /// <param name="newOwner">The new parent element which owns the new entity.</param>
        /// <param name="copyProtocol">The copy protocol used to copy the entity.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected NvBlockDataMapping(NvBlockDataMapping source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        
        /// <summary>
        /// Creates an element for a deep copy.
        /// </summary>
        /// <param name="newOwner">The new parent element which owns the new entity.</param>
        /// <param name="copyProtocol">The copy protocol used to copy the entity.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            return new NvBlockDataMapping(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the entity's properties from a XML node.
        /// </summary>
        public override void ReadFromXml(XElement node, ref UInt32 atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, Boolean clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
    
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR")) != null)
            {
                this.BitfieldTextTableMaskNvBlockDescriptor.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.BitfieldTextTableMaskNvBlockDescriptor.Set(null);
            }

            if ((childNode = node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE")) != null)
            {
                this.BitfieldTextTableMaskPortPrototype.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.BitfieldTextTableMaskPortPrototype.Set(null);
            }

            if ((childNode = node.Element(node.Name.Namespace + "NV-RAM-BLOCK-ELEMENT")) != null)
            {
                if (NvRamBlockElement.Value == null)
                {
                    NvRamBlockElement.SetNew(false);
                }
                (NvRamBlockElement.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && NvRamBlockElement.Value != null)
            {
                NvRamBlockElement.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "READ-NV-DATA")) != null)
            {
                if (ReadNvData.Value == null)
                {
                    ReadNvData.SetNew(false);
                }
                (ReadNvData.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && ReadNvData.Value != null)
            {
                ReadNvData.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "WRITTEN-NV-DATA")) != null)
            {
                if (WrittenNvData.Value == null)
                {
                    WrittenNvData.SetNew(false);
                }
                (WrittenNvData.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && WrittenNvData.Value != null)
            {
                WrittenNvData.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "WRITTEN-READ-NV-DATA")) != null)
            {
                if (WrittenReadNvData.Value == null)
                {
                    WrittenReadNvData.SetNew(false);
                }
                (WrittenReadNvData.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && WrittenReadNvData.Value != null)
            {
                WrittenReadNvData.Clear();
            }

            if ((childNode = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                (VariationPoint.Value).ReadFromXml(childNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }
        
        /// <summary>
        /// Writes the entity's properties to a XML Writer.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
            this.FillSplitKeyList(splitKeyList = new HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.BitfieldTextTableMaskNvBlockDescriptor.Value != null && writeNonSplits)
                {
                     writer.WriteElementString("BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR", this.BitfieldTextTableMaskNvBlockDescriptor.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
            if (this.BitfieldTextTableMaskPortPrototype.Value != null && writeNonSplits)
                {
                     writer.WriteElementString("BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE", this.BitfieldTextTableMaskPortPrototype.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
            if (this.NvRamBlockElement.Value != null) {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.NvRamBlockElement)) {
                    writer.WriteStartElement("NV-RAM-BLOCK-ELEMENT");
                    (this.NvRamBlockElement.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.ReadNvData.Value != null) {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ReadNvData)) {
                    writer.WriteStartElement("READ-NV-DATA");
                    (this.ReadNvData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.WrittenNvData.Value != null) {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.WrittenNvData)) {
                    writer.WriteStartElement("WRITTEN-NV-DATA");
                    (this.WrittenNvData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.WrittenReadNvData.Value != null) {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.WrittenReadNvData)) {
                    writer.WriteStartElement("WRITTEN-READ-NV-DATA");
                    (this.WrittenReadNvData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.VariationPoint.Value != null) {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.VariationPoint)) {
                    writer.WriteStartElement("VARIATION-POINT");
                    (this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }
        #endregion

        #region Splittable behavior
#region Descriptors
        /// <summary>
        /// Represents a list of references to <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />s, to which this element is assigned.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    autosarProjectFileRefsDescriptor.Initialize(this,  AutosarProjectFileRefsStatic, true);
                }
                return autosarProjectFileRefsDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        
        /// <summary>
        /// Represents a static descriptor for <see cref="AutosarProjectFileRefs" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic descriptor = NvBlockDataMappingStatic.AutosarProjectFileRefs;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("AutosarProjectFileRefs");
                    NvBlockDataMappingStatic.AutosarProjectFileRefs = descriptor;
                }
                return descriptor;
            }
        }
        
        /// <summary>
        /// Represents a descriptor for the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />, where new splits are stored in.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!activeSplitCarrierRefDescriptor.IsInitialized)
                {
                    activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, checkSet: CheckSetActiveSplitCarrierRef);
                }
                return activeSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Represents a static descriptor for <see cref="ActiveSplitCarrierRef" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.ActiveSplitCarrierRef;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    NvBlockDataMappingStatic.ActiveSplitCarrierRef = descriptor;
                }
                return descriptor;
            }
        }

        /// <summary>
        /// Represents a descriptor for the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />, where the origin of the entity is stored in.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, checkSet: CheckSetMainSplitCarrierRef);
                }
                return mainSplitCarrierRefDescriptor;
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Represents a static descriptor for <see cref="MainSplitCarrierRef" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.MainSplitCarrierRef;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("MainSplitCarrierRef");
                    NvBlockDataMappingStatic.MainSplitCarrierRef = descriptor;
                }
                return descriptor;
            }
        }

        /// <summary>
        /// Represents a readonly property descriptor of <see cref="ReadableSplitKey" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientField]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Represents the readable split key of the entity.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string>();
                if (!readableSplitKeyDescriptor.IsInitialized)
                {
                    readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors);
                }
                return readableSplitKeyDescriptor;
            }
        }
        
        /// <summary>
        /// Represents a static readonly property descriptor of <see cref="ReadableSplitKey" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic descriptor = NvBlockDataMappingStatic.ReadableSplitKey;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    NvBlockDataMappingStatic.ReadableSplitKey = descriptor;
                }
                return descriptor;
            }
        }

        /// <summary>
        /// Represents a readonly property descriptor of <see cref="UniqueAutosarProjectFileAssignment" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientField]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Specifies whether the entity is located in exactly one <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> or not.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get 
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool>();
                if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }
                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Represents a static readonly property descriptor of <see cref="UniqueAutosarProjectFileAssignment" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic descriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if (descriptor == null)
                {
                    descriptor = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
                }
                return descriptor;
            }
        }
#endregion
#region Methods
        /// <summary>
        /// Retrieves all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> to which this entity is assigned to.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (AutosarProjectFileRefs.Any() || !this.IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }
        
        /// <summary>
        /// Specifies whether this entity is located in exactly one <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> or not.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        
        /// <summary>
        /// Specifies whether this entity is assigned to the indicated <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> or not.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves this entity from the indicated source <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> to the indicated target.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        
        /// <summary>
        /// Checks whether this entity can be moved to the indicated target from the indicated source or not.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this entity to the indicated <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> only. This method removes all located splits of the entity except for the one located in the indicated target.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks whether this entity can be moved to the indicated <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> only. This method checks whether it is possible to remove all located splits of the entity except for the one located in the indicated target.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds a split of the entity to the indicated <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target);
        }
        
        /// <summary>
        /// Checks whether the entity can split to the indicated <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> or not.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Retrieves that <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> where a new split of the entity is stored in.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Retrieves the entity's owner as a <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier => this.Owner as torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier;
        
        /// <summary>
        /// Adds an internal link to a newly created <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />, where a split of the entity has been created indirectly before (e. g. by adding a split to an other element).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        
        /// <summary>
        /// Removes an internal link to an <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />, where a split of the entity has been removed indirectly before (e. g. by removing a split from an other element).
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Retrieves all AutosarProjectFileRefs. This method is used by the move operation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Initializes the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> where a new split of the entity should be stored in.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable) torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }

        /// <summary>
        /// Deletes the splittable element.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            base.DeleteElement();
        }

        /// <summary>
        /// Clears the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" /> references in the copy.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Performs splittable specific actions when setting the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.Owner" />.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fires the structure changed event for all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile" />s that have a split of this splittable.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable) torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
        }
#endregion

        protected override void InternalDeleteNonSplitProperties(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.BitfieldTextTableMaskNvBlockDescriptor))
            {
                this.BitfieldTextTableMaskNvBlockDescriptor.Set(null);
            }
            if (!splitKeyList.Contains(this.BitfieldTextTableMaskPortPrototype))
            {
                this.BitfieldTextTableMaskPortPrototype.Set(null);
            }
            if (!splitKeyList.Contains(this.NvRamBlockElement))
            {
                this.NvRamBlockElement.Clear();
            }
            if (!splitKeyList.Contains(this.ReadNvData))
            {
                this.ReadNvData.Clear();
            }
            if (!splitKeyList.Contains(this.WrittenNvData))
            {
                this.WrittenNvData.Clear();
            }
            if (!splitKeyList.Contains(this.WrittenReadNvData))
            {
                this.WrittenReadNvData.Clear();
            }
            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR") && node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-NV-BLOCK-DESCRIPTOR") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE") && node.Element(node.Name.Namespace + "BITFIELD-TEXT-TABLE-MASK-PORT-PROTOTYPE") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("NV-RAM-BLOCK-ELEMENT") && node.Element(node.Name.Namespace + "NV-RAM-BLOCK-ELEMENT") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("READ-NV-DATA") && node.Element(node.Name.Namespace + "READ-NV-DATA") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("WRITTEN-NV-DATA") && node.Element(node.Name.Namespace + "WRITTEN-NV-DATA") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("WRITTEN-READ-NV-DATA") && node.Element(node.Name.Namespace + "WRITTEN-READ-NV-DATA") != null)
            {
                return true;
            }
            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.BitfieldTextTableMaskNvBlockDescriptor) && this.BitfieldTextTableMaskNvBlockDescriptor.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.BitfieldTextTableMaskPortPrototype) && this.BitfieldTextTableMaskPortPrototype.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.NvRamBlockElement) && this.NvRamBlockElement.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.ReadNvData) && this.ReadNvData.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.WrittenNvData) && this.WrittenNvData.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.WrittenReadNvData) && this.WrittenReadNvData.Value != null)
            {
                return true;
            }
            if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;
            }

            return false;
        }

        public override bool IsSplitable => this.Owner != null && ((torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement)(object)this.Owner).IsSplitable;

        protected override void FillSplitKeyList(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            return node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
        }

        public override string SplitKey()
        {
            return this.VariationPoint.Value?.ShortLabel.Value;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptors = (HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                descriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            
            return descriptors;
        }
#endregion // Splittable behavior
    }
}
