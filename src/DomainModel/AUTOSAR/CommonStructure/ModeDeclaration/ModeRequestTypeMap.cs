namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using System.Xml.Linq;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 229)]

    /// <summary>
    /// Mapping between data type used at run time and mode groups.
    /// 
    ///   The run time datatype (a BoolType) has a strictly subordinate data type relation ship to the mode groups instead of a simple reference to the mode group, because only certain mode groups can be referenced by a request port.
    /// 
    ///   Specification of mode declaration within BSW modules
    /// 
    ///   ModeRequestTypeMap is used to link a run time type of a sender receiver port indirectly with a mode. It is used to provide mode group information to BSW mode managers.
    /// </summary>
    public class ModeRequestTypeMap : ARObject, IModeRequestTypeMap
    {
        /// <summary>
        /// Reference to the run time data type that maps to the modes in ModeGroupRef.
        /// 
        /// This reference is derived from the union group "IRef" where the following restriction applies: Reference is limited to Boolean, uint8 or more generally integer primitives that can represent 256 values or less.
        /// 
        /// NOTE: This reference needs to define a strictly vendor specific mapping of the 256 values to mode values. There is no possibility to express a common convention. It is used .
        ///                 Open. Property of class ModeRequestTypeMap. 
        /// 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ARPropertyDescriptor<ModeRequestTypeMapSubtypes.IImplementationDataTypeRef> implementationDataTypeRefDescriptor;
        /// <summary>
        /// Reference to the run time data type that maps to the modes in ModeGroupRef.
        /// 
        /// This reference is derived from the union group "IRef" where the following restriction applies: Reference is limited to Boolean, uint8 or more generally integer primitives that can represent 256 values or less.
        /// 
        /// NOTE: This reference needs to define a strictly vendor specific mapping of the 256 values to mode values. There is no possibility to express a common convention. It is used 
        /// Represents the value of attribute ImplementationDataTypeRef.
        ///                 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ModeRequestTypeMapSubtypes.IImplementationDataTypeRef> ImplementationDataTypeRef
        {
            get
            {
                implementationDataTypeRefDescriptor = implementationDataTypeRefDescriptor ?? new ARPropertyDescriptor<ModeRequestTypeMapSubtypes.IImplementationDataTypeRef>();
                if (!((BaseDescriptor)implementationDataTypeRefDescriptor).IsInitialized)
                {
                    implementationDataTypeRefDescriptor.Initialize(this, ImplementationDataTypeRefStatic, true, false, false, false, null, null);
                }
                return implementationDataTypeRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ImplementationDataTypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic = ModeRequestTypeMapStatic.ImplementationDataTypeRef;
                if ((object)propertyDescriptorStatic == null)
                {
                    propertyDescriptorStatic = new PropertyDescriptorStatic("ImplementationDataTypeRef");
                    ModeRequestTypeMapStatic.ImplementationDataTypeRef = propertyDescriptorStatic;
                }
                return propertyDescriptorStatic;
            }
        }

        /// <summary>
        /// Reference to the run time data type that maps to the modes in ModeGroupRef.
        /// 
        /// This reference is derived from the union group "IRef" where the following restriction applies: Reference is limited to Boolean, uint8 or more generally integer primitives that can represent 256 values or less.
        /// 
        /// NOTE: This reference needs to define a strictly vendor specific mapping of the 256 values to mode values. There is no possibility to express a common convention. It is used 
        ///                 Int. Property of class ModeRequestTypeMap. 
        /// 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 4)]
        private ARPropertyDescriptor<IModeDeclarationGroup> modeGroupRefDescriptor;
        /// <summary>
        /// Reference to the run time data type that maps to the modes in ModeGroupRef.
        /// 
        /// This reference is derived from the union group "IRef" where the following restriction applies: Reference is limited to Boolean, uint8 or more generally integer primitives that can represent 256 values or less.
        /// 
        /// NOTE: This reference needs to define a strictly vendor specific mapping of the 256 values to mode values. There is no possibility to express a common convention. It is used 
        /// Represents the value of attribute ModeGroupRef.
        ///                 
        ///                 
        ///                 Available: --.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IModeDeclarationGroup> ModeGroupRef
        {
            get
            {
                modeGroupRefDescriptor = modeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroup>();
                if (!((BaseDescriptor)modeGroupRefDescriptor).IsInitialized)
                {
                    modeGroupRefDescriptor.Initialize(this, ModeGroupRefStatic, true, false, false, false, null, null);
                }
                return modeGroupRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ModeGroupRefStatic
        {
            get
            {
                IPropertyDescriptorStatic propertyDescriptorStatic = ModeRequestTypeMapStatic.ModeGroupRef;
                if ((object)propertyDescriptorStatic == null)
                {
                    propertyDescriptorStatic = new PropertyDescriptorStatic("ModeGroupRef");
                    ModeRequestTypeMapStatic.ModeGroupRef = propertyDescriptorStatic;
                }
                return propertyDescriptorStatic;
            }
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ModeRequestTypeMap"/> class.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ModeRequestTypeMap(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeRequestTypeMap"/> class as a copy of the source element.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected ModeRequestTypeMap(ModeRequestTypeMap source, IBaseElement newOwner, ICopyProtocol copyProtocol): base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <param name="newOwner">The new owner this copy is created for.</param>
        /// <param name="copyProtocol">Protocol for copying. The copy protocol has to look up the used copy strategy based on the given type. 
        /// Different types are expecting to have a special copy strategy.</param>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeRequestTypeMap(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Handle read-in logic for values specific to this class.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // Let the base implementations handle their properties first.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            // Check if element contains the XML element "IMPLEMENTATION-DATA-TYPE-REF"
            XElement child0 = node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF");
            // if not, check if is non-Split key is set --> Non-Split is optional --> clear
            if (child0 != null)
            {
                 string childValue_cs;
                 string childType_cs;
                 uint? childPos_cs;
                 string pathSegment_cs;
                // Parse as object-reference
                this.ImplementationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child0, out childValue_cs, out childType_cs, out childPos_cs, out pathSegment_cs),childValue_cs, childType_cs, childPos_cs, pathSegment_cs);
            }
            // if not set to null; otherwise it contains old values
            else if (clearNonSplits && ImplementationDataTypeRef.Value != null)
            {
                ImplementationDataTypeRef.Clear();
            }
            // Check if element contains the XML element "MODE-GROUP-REF"
            XElement child1 = node.Element(node.Name.Namespace + "MODE-GROUP-REF");
            // if not, check if is non-Split key is set --> Non-Split is optional --> clear
            if (child1 != null)
            {
                 string childValue_cs;
                 string childType_cs;
                 uint? childPos_cs;
                 string pathSegment_cs;
                // Parse as object-reference
                this.ModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child1, out childValue_cs, out childType_cs, out childPos_cs, out pathSegment_cs),childValue_cs, childType_cs, childPos_cs, pathSegment_cs);
            }
            // if not set to null; otherwise it contains old values
            else if (clearNonSplits && ModeGroupRef.Value != null)
            {
                ModeGroupRef.Clear();
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // Let the base implementations handle their properties first.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Write XML
             //ModeRequestTypeMap.ImplementationDataTypeRef
            if (!string.IsNullOrEmpty(ImplementationDataTypeRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ImplementationDataTypeRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.ImplementationDataTypeRef.AUTOSARReference, "IMPLEMENTATION-DATA-TYPE-REF");
                }
            }
             //ModeRequestTypeMap.ModeGroupRef
            if (!string.IsNullOrEmpty(ModeGroupRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeGroupRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.ModeGroupRef.AUTOSARReference, "MODE-GROUP-REF");
                }
            }
        }
    
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // ModeRequestTypeMap.ImplementationDataTypeRef
            if (!splitKeyList.Contains(this.ImplementationDataTypeRef))
            {
                this.ImplementationDataTypeRef.Clear();
            }
            // ModeRequestTypeMap.ModeGroupRef
            if (!splitKeyList.Contains(this.ModeGroupRef))
            {
                this.ModeGroupRef.Clear();
            }
        }
    
        /// <summary>
        /// Checks if the node in the XML file has XML elements that should not be read in.
        /// </summary>
        /// <param name="node">XML node candidate</param>
        /// <param name="splitKeyList">list with XML elements that MUST be in node to have non-Split values.</param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("IMPLEMENTATION-DATA-TYPE-REF") && node.Element(node.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-REF") != null) 
                        return true;
            if (!splitKeyList.Contains("MODE-GROUP-REF") && node.Element(node.Name.Namespace + "MODE-GROUP-REF") != null) 
                        return true;
            return false;
        }
    
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.ImplementationDataTypeRef) && this.ImplementationDataTypeRef.Value != null) 
                return true;
            if (!splitKeyList.Contains(this.ModeGroupRef) && this.ModeGroupRef.Value != null) 
                return true;
            return false;
        }
    
    }
}
