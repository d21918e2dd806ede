namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using SD = torneTec.ZalmeRa.DomainModel;
    using Core = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using CD = torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using FAtt = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using Xml = torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    using System.Xml;
    using System.Xml.Linq;
    using ARObject = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;

    [DataContract(IsReference=true)]
    [FAtt::ContextID(101, 700, 378)]
    public class SwVariableRefProxy : ARObject, ISwVariableRefProxy
    {
        #region ARProperties

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)]
        private CD::CreateablePropertyDescriptor<SD::AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef, SD::AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef> autosarVariableDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=(int.MaxValue - 3))]
        private CD::ARPropertyDescriptor<SD::AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance> mcDataInstanceVarRefDescriptor;
        
        #endregion
        
        #region Constructor

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SwVariableRefProxy(Core::BaseElement owner) : base(owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SwVariableRefProxy(SwVariableRefProxy source, Core::IBaseElement newOwner, Core::ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #endregion
        
        #region ARProperties

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public CD::ICreateablePropertyDescriptor<SD::AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef> AutosarVariable
        {
            get
            {
                this.autosarVariableDescriptor ??= new CD::CreateablePropertyDescriptor<SD::AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IAutosarVariableRef, SD::AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef>();
            
                if (!this.autosarVariableDescriptor.IsInitialized)
                    this.autosarVariableDescriptor.Initialize(this, AutosarVariableStatic, () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarVariableRef(this), true, false, null, null);
            
                return this.autosarVariableDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static CD::IPropertyDescriptorStatic AutosarVariableStatic
        {
            get
            {
                return SwVariableRefProxyStatic.AutosarVariable ??= new CD::PropertyDescriptorStatic("AutosarVariable"); 
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public CD::IARPropertyDescriptor<SD::AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance> McDataInstanceVarRef
        {
            get
            {
                this.mcDataInstanceVarRefDescriptor ??= new CD::ARPropertyDescriptor<SD::AUTOSAR.CommonStructure.MeasurementCalibrationSupport.IMcDataInstance>();
            
                if (!this.mcDataInstanceVarRefDescriptor.IsInitialized)
                    this.mcDataInstanceVarRefDescriptor.Initialize(this, McDataInstanceVarRefStatic, true, false, false, false, null, null);
            
                return this.mcDataInstanceVarRefDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static CD::IPropertyDescriptorStatic McDataInstanceVarRefStatic
        {
            get
            {
                return SwVariableRefProxyStatic.McDataInstanceVarRef ??= new CD::PropertyDescriptorStatic("McDataInstanceVarRef"); 
            }
        }

        #endregion
        
        #region Overrides

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override Core::BaseElement CreateElementForCopy(Core::IBaseElement newOwner, Core::ICopyProtocol copyProtocol)
        {
            return new SwVariableRefProxy(this, newOwner, copyProtocol);
        }
        #endregion

        #region Deserialization

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, Xml::XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement nextChild;

            if ((nextChild = node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE")) != null)
            {
                if (this.AutosarVariable.Value == null)
                {
                    this.AutosarVariable.SetNew(false);
                }
                ((ARObject)(object)this.AutosarVariable.Value).ReadFromXml(nextChild, ref atElement, protocol);
            }
            else if (clearNonSplits)
            {
                if (this.AutosarVariable.Value != null)
                {
                    this.AutosarVariable.Clear();
                }
            }

            if ((nextChild = node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-VAR-REF")) != null)
            {
                string refDest, refBase;
                uint? refIndex;
                string refInfo;
                this.McDataInstanceVarRef.Set(Xml::XmlReaderHelper.ReadObjectReferenceContent(nextChild, out refDest, out refBase, out refIndex, out refInfo), refDest, refBase, refIndex, refInfo);
            }
            else if (clearNonSplits)
            {
                if (this.McDataInstanceVarRef.Value != null)
                {
                    this.McDataInstanceVarRef.Clear();
                }
            }
        }
        #endregion
        
        #region Serialization

        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity", Justification="Generated code")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<CD::IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if(this.AutosarVariable.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.AutosarVariable)))
                {
                    writer.WriteStartElement("AUTOSAR-VARIABLE");
                    ((SD::AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject)this.AutosarVariable.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if(!string.IsNullOrEmpty(this.McDataInstanceVarRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.McDataInstanceVarRef)))
                {
                    Xml::XmlReaderHelper.WriteObjectReference(writer, this.McDataInstanceVarRef.AUTOSARReference, "MC-DATA-INSTANCE-VAR-REF");
                }
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<CD::IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.AutosarVariable))
                this.AutosarVariable.Clear();

            if (!splitKeyList.Contains(this.McDataInstanceVarRef))
                this.McDataInstanceVarRef.Clear();
        }
        #endregion
        
        #region Validation


        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
                return true;

            // check non splits

            if (!splitKeyList.Contains("AUTOSAR-VARIABLE") && node.Element(node.Name.Namespace + "AUTOSAR-VARIABLE") != null)
                return true;

            if (!splitKeyList.Contains("MC-DATA-INSTANCE-VAR-REF") && node.Element(node.Name.Namespace + "MC-DATA-INSTANCE-VAR-REF") != null)
                return true;

            return false;
        }

        protected override bool HasNonSplits(HashSet<CD::IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
                return true;

            if (!splitKeyList.Contains(this.AutosarVariable) && this.AutosarVariable.Value != null)
                return true;

            if (!splitKeyList.Contains(this.McDataInstanceVarRef) && this.McDataInstanceVarRef.Value != null)
                return true;

            return false;
        }

        #endregion
    }
}
