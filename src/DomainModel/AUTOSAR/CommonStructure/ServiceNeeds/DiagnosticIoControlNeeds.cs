namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using System.Windows;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;

    [ContextID(101, 700, 257)]
    [DataContract(IsReference = true)]
    public class DiagnosticIoControlNeeds : DiagnosticCapabilityElement, IDiagnosticIoControlNeeds
    {

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = Int32.MaxValue-3)]
        private ARPropertyDescriptor<IDiagnosticValueNeeds> currentValueRefDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Nullable<Boolean>> freezeCurrentStateSupportedDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Nullable<Boolean>> resetToDefaultSupportedDescriptor;
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<Nullable<Boolean>> shortTermAdjustmentSupportedDescriptor;

        #region Construction and Destruction 
        [GeneratedCode("AR", "")]
        public DiagnosticIoControlNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }       
        
        [GeneratedCode("AR", "")]
        private static String DefaultName
        {
            get
            {
                return "DiagnosticIoControlNeeds";
            }
        }

        [GeneratedCode("AR", "")]
        public DiagnosticIoControlNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected DiagnosticIoControlNeeds(DiagnosticIoControlNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
        {
        }

        #endregion Construction and Destruction

     #region Own 

        #region Properties 
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IDiagnosticValueNeeds> CurrentValueRef
        { 
            get
            {
                currentValueRefDescriptor = currentValueRefDescriptor ?? new ARPropertyDescriptor<IDiagnosticValueNeeds>();       
                if (!currentValueRefDescriptor.IsInitialized)
                {
                    currentValueRefDescriptor.Initialize(this, CurrentValueRefStatic, true, false, false, false, null, null);
                }
                return currentValueRefDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic CurrentValueRefStatic
        {
            get
            {    
                return DiagnosticIoControlNeedsStatic.CurrentValueRef ?? (DiagnosticIoControlNeedsStatic.CurrentValueRef = new PropertyDescriptorStatic("CurrentValueRef"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<Boolean>> FreezeCurrentStateSupported
        { 
            get
            {
                freezeCurrentStateSupportedDescriptor = freezeCurrentStateSupportedDescriptor ?? new PrimitiveDescriptor<Nullable<Boolean>>();       
                if (!freezeCurrentStateSupportedDescriptor.IsInitialized)
                {
                    freezeCurrentStateSupportedDescriptor.Initialize(this, FreezeCurrentStateSupportedStatic, true, false, null);
                }
                return freezeCurrentStateSupportedDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic FreezeCurrentStateSupportedStatic
        {
            get
            {    
                return DiagnosticIoControlNeedsStatic.FreezeCurrentStateSupported ?? (DiagnosticIoControlNeedsStatic.FreezeCurrentStateSupported = new PrimitiveDescriptorStatic("FreezeCurrentStateSupported"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<Boolean>> ResetToDefaultSupported
        { 
            get
            {
                resetToDefaultSupportedDescriptor = resetToDefaultSupportedDescriptor ?? new PrimitiveDescriptor<Nullable<Boolean>>();       
                if (!resetToDefaultSupportedDescriptor.IsInitialized)
                {
                    resetToDefaultSupportedDescriptor.Initialize(this, ResetToDefaultSupportedStatic, true, false, null);
                }
                return resetToDefaultSupportedDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ResetToDefaultSupportedStatic
        {
            get
            {    
                return DiagnosticIoControlNeedsStatic.ResetToDefaultSupported ?? (DiagnosticIoControlNeedsStatic.ResetToDefaultSupported = new PrimitiveDescriptorStatic("ResetToDefaultSupported"));
            }
        }
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<Boolean>> ShortTermAdjustmentSupported
        { 
            get
            {
                shortTermAdjustmentSupportedDescriptor = shortTermAdjustmentSupportedDescriptor ?? new PrimitiveDescriptor<Nullable<Boolean>>();       
                if (!shortTermAdjustmentSupportedDescriptor.IsInitialized)
                {
                    shortTermAdjustmentSupportedDescriptor.Initialize(this, ShortTermAdjustmentSupportedStatic, true, false, null);
                }
                return shortTermAdjustmentSupportedDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ShortTermAdjustmentSupportedStatic
        {
            get
            {    
                return DiagnosticIoControlNeedsStatic.ShortTermAdjustmentSupported ?? (DiagnosticIoControlNeedsStatic.ShortTermAdjustmentSupported = new PrimitiveDescriptorStatic("ShortTermAdjustmentSupported"));
            }
        }
     #endregion Properties

     #region Methods 

        #region Reader 
        #endregion Reader

        #region Creator 
        #endregion Creator

        #region Copyable 
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticIoControlNeeds(this, newOwner, copyProtocol);
        }
        #endregion Copyable

      #region Xml

        #region Reader 

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement subNode;

            if ((subNode = node.Element(node.Name.Namespace + "CURRENT-VALUE-REF")) != null)
            {
                
            string strValue;
            string pp__DestType;
            uint? pp__index;
            string pp__base;
            string pp__reference = XmlReaderHelper.ReadObjectReferenceContent(subNode , out strValue, out pp__DestType, out pp__index, out pp__base);
                CurrentValueRef.Set(pp__reference , strValue , pp__DestType , pp__index , pp__base);
            }
            else
            {
                if (clearNonSplits && (CurrentValueRef as IPropertyDescriptor<IDiagnosticValueNeeds>).Value != null)
                {
                    (CurrentValueRef as IPropertyDescriptor<IDiagnosticValueNeeds>).Clear();
                }
            }

            if ((subNode = node.Element(node.Name.Namespace + "FREEZE-CURRENT-STATE-SUPPORTED")) != null)
            {
                FreezeCurrentStateSupported.Set((Boolean)subNode);
            }
            else
            {
                if (clearNonSplits)
                {
                    FreezeCurrentStateSupported.Set(null);
                }
            }

            if ((subNode = node.Element(node.Name.Namespace + "RESET-TO-DEFAULT-SUPPORTED")) != null)
            {
                ResetToDefaultSupported.Set((Boolean)subNode);
            }
            else
            {
                if (clearNonSplits)
                {
                    ResetToDefaultSupported.Set(null);
                }
            }

            if ((subNode = node.Element(node.Name.Namespace + "SHORT-TERM-ADJUSTMENT-SUPPORTED")) != null)
            {
                ShortTermAdjustmentSupported.Set((Boolean)subNode);
            }
            else
            {
                if (clearNonSplits)
                {
                    ShortTermAdjustmentSupported.Set(null);
                }
            }
        }
        #endregion Reader

        #region Writer 

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!String.IsNullOrEmpty(CurrentValueRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CurrentValueRef)))
            XmlReaderHelper.WriteObjectReference(writer, CurrentValueRef.AUTOSARReference , "CURRENT-VALUE-REF" );
            }

            if (FreezeCurrentStateSupported.Value != null && writeNonSplits)
            {
                writer.WriteElementString("FREEZE-CURRENT-STATE-SUPPORTED", FreezeCurrentStateSupported.Value.Value ? "true" : "false");
            }

            if (ResetToDefaultSupported.Value != null && writeNonSplits)
            {
                writer.WriteElementString("RESET-TO-DEFAULT-SUPPORTED", ResetToDefaultSupported.Value.Value ? "true" : "false");
            }

            if (ShortTermAdjustmentSupported.Value != null && writeNonSplits)
            {
                writer.WriteElementString("SHORT-TERM-ADJUSTMENT-SUPPORTED", ShortTermAdjustmentSupported.Value.Value ? "true" : "false");
            }
        }
        #endregion Writer

            #region Split

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(CurrentValueRef))
            {
                (CurrentValueRef as IPropertyDescriptor<IDiagnosticValueNeeds>).Clear();
            }

            if (!splitKeyList.Contains(FreezeCurrentStateSupported))
            {
                FreezeCurrentStateSupported.Set(null);
            }

            if (!splitKeyList.Contains(ResetToDefaultSupported))
            {
                ResetToDefaultSupported.Set(null);
            }

            if (!splitKeyList.Contains(ShortTermAdjustmentSupported))
            {
                ShortTermAdjustmentSupported.Set(null);
            }

        }

            #endregion Split

      #region Split

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("CURRENT-VALUE-REF") && node.Element(node.Name.Namespace + "CURRENT-VALUE-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("FREEZE-CURRENT-STATE-SUPPORTED") && node.Element(node.Name.Namespace + "FREEZE-CURRENT-STATE-SUPPORTED") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("RESET-TO-DEFAULT-SUPPORTED") && node.Element(node.Name.Namespace + "RESET-TO-DEFAULT-SUPPORTED") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("SHORT-TERM-ADJUSTMENT-SUPPORTED") && node.Element(node.Name.Namespace + "SHORT-TERM-ADJUSTMENT-SUPPORTED") != null)
            {
                return true;
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(CurrentValueRef) && (CurrentValueRef as IPropertyDescriptor<IDiagnosticValueNeeds>).Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(FreezeCurrentStateSupported) && FreezeCurrentStateSupported.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(ResetToDefaultSupported) && ResetToDefaultSupported.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(ShortTermAdjustmentSupported) && ShortTermAdjustmentSupported.Value != null)
            {
                return true;
            }

            return false;
        }

        #endregion Split

      #endregion Xml
     #endregion Methods
     #endregion Own

     #region Custom Code

     #endregion Custom Code

    }
}
