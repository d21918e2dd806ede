using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// This meta-class maps between application side (C) and implementation (C).
    /// </summary>
    [ContextID(101, 700, 226)]
    [DataContract(IsReference = true)]
    public class ConstantSpecificationMapping : ARObject, IConstantSpecificationMapping
    {
        #region fields
        [DataMemberAttribute(Order = Int32.MaxValue - 3, 
            EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "3.3.0")]
        private ARPropertyDescriptor<IConstantSpecification> applConstantRefDescriptor = null;
        [DataMemberAttribute(Order = Int32.MaxValue - 3, 
            EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "3.3.0")]
        private ARPropertyDescriptor<IConstantSpecification> implConstantRefDescriptor = null;
        #endregion
        #region constructors
        [GeneratedCode("AR", "3.3.0")]
        public ConstantSpecificationMapping(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(owner)
        {
        }
        
        [GeneratedCode("AR", "3.3.0")]
        protected ConstantSpecificationMapping(ConstantSpecificationMapping source, IBaseElement newOwner, ICopyProtocol
            copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        #region Methods
        [GeneratedCode("AR", "3.3.0")]
        public IARPropertyDescriptor<IConstantSpecification> ApplConstantRef {
            get { 
                applConstantRefDescriptor = applConstantRefDescriptor ?? new ARPropertyDescriptor<IConstantSpecification>();
                if (!applConstantRefDescriptor.IsInitialized) {
                    applConstantRefDescriptor.Initialize(this, ConstantSpecificationMapping.ApplConstantRefStatic, true, false, false, false, null, null);
                }
                return applConstantRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "3.3.0")]
        public static IPropertyDescriptorStatic ApplConstantRefStatic {
            get {
                IPropertyDescriptorStatic descriptor = ConstantSpecificationMappingStatic.ApplConstantRef;
                if (descriptor == null) {
                    descriptor = new PropertyDescriptorStatic("ApplConstantRef");
                    ConstantSpecificationMappingStatic.ApplConstantRef = descriptor;
                }
                return descriptor;
            }
        }

        [GeneratedCode("AR", "3.3.0")]
        public IARPropertyDescriptor<IConstantSpecification> ImplConstantRef {
            get { 
                implConstantRefDescriptor = implConstantRefDescriptor ?? new ARPropertyDescriptor<IConstantSpecification>();
                if (!implConstantRefDescriptor.IsInitialized) {
                    implConstantRefDescriptor.Initialize(this, ConstantSpecificationMapping.ImplConstantRefStatic, true, false, false, false, null, null);
                }
                return implConstantRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "3.3.0")]
        public static IPropertyDescriptorStatic ImplConstantRefStatic {
            get {
                IPropertyDescriptorStatic descriptor = ConstantSpecificationMappingStatic.ImplConstantRef;
                if (descriptor == null) {
                    descriptor = new PropertyDescriptorStatic("ImplConstantRef");
                    ConstantSpecificationMappingStatic.ImplConstantRef = descriptor;
                }
                return descriptor;
            }
        }

        [GeneratedCode("AR", "3.3.0")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConstantSpecificationMapping(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;
            
            subNode = node.Element(node.Name.Namespace + "APPL-CONSTANT-REF");
            if (ReferenceEquals(subNode, null) == false) {
                string refTag; string uuid; uint? index; string bswId;
                string refData = XmlReaderHelper.ReadObjectReferenceContent(subNode, out refTag, out uuid, out index, out bswId);
                ApplConstantRef.Set(refData, refTag, uuid, index, bswId);
            } else if (clearNonSplits && ApplConstantRef.Value != null)
            {
                ApplConstantRef.Clear();
            }
            subNode = node.Element(node.Name.Namespace + "IMPL-CONSTANT-REF");
            if (ReferenceEquals(subNode, null) == false) {
                string refTag; string uuid; uint? index; string bswId;
                string refData = XmlReaderHelper.ReadObjectReferenceContent(subNode, out refTag, out uuid, out index, out bswId);
                ImplConstantRef.Set(refData, refTag, uuid, index, bswId);
            } else if (clearNonSplits && ImplConstantRef.Value != null)
            {
                ImplConstantRef.Clear();
            }
        }
        
        [GeneratedCode("ARXML", "3.3.0")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool
            writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!String.IsNullOrEmpty(ApplConstantRef.AUTOSARReference.ExportInformation.Path)) {    
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ApplConstantRef)))
                    {           
                    XmlReaderHelper.WriteObjectReference(writer, ApplConstantRef.AUTOSARReference, "APPL-CONSTANT-REF");
                     }
            }
            if (!String.IsNullOrEmpty(ImplConstantRef.AUTOSARReference.ExportInformation.Path)) {    
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ImplConstantRef)))
                    {           
                    XmlReaderHelper.WriteObjectReference(writer, ImplConstantRef.AUTOSARReference, "IMPL-CONSTANT-REF");
                     }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if(!splitKeyList.Contains(ApplConstantRef)){
                ApplConstantRef.Clear();
            }
            if(!splitKeyList.Contains(ImplConstantRef)){
                ImplConstantRef.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains("APPL-CONSTANT-REF") && ReferenceEquals(node.Element(node.Name.Namespace + "APPL-CONSTANT-REF"), null) == false) || (!splitKeyList.Contains("IMPL-CONSTANT-REF") && ReferenceEquals(node.Element(node.Name.Namespace + "IMPL-CONSTANT-REF"), null) == false);
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return (!splitKeyList.Contains(ApplConstantRef) && ApplConstantRef.Value != null) || (!splitKeyList.Contains(ImplConstantRef) && ImplConstantRef.Value != null);
        }

 #endregion
 
    }
}
