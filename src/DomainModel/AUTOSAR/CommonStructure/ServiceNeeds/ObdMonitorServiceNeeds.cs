using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds {
    [DataContract(IsReference=true)]
    [ContextID(101, 700, 264)]
    public class ObdMonitorServiceNeeds : DiagnosticCapabilityElement, IObdMonitorServiceNeeds {
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)] 
        private ARPropertyDescriptor<ObdMonitorServiceNeedsSubtypes.IApplicationDataTypeRef> applicationDataTypeRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false, Order=int.MaxValue - 3)] 
        private ARPropertyDescriptor<IDiagnosticEventNeeds> eventNeedsRefDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)] 
        private PrimitiveDescriptor<uint?> unitAndScalingIdDescriptor;
        
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue=false, IsRequired=false)] 
        private PrimitiveDescriptor<DiagnosticMonitorUpdateKindEnum> updateKindDescriptor;
        
        [GeneratedCode("AR", "")]
        public ObdMonitorServiceNeeds(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner) {
        }
        
        [GeneratedCode("AR", "")]
        private static string DefaultName {
            get {
                return "ObdMonitorServiceNeeds";
            }
        }
        
        [GeneratedCode("AR", "")]
        public ObdMonitorServiceNeeds(string name, BaseElement owner) : 
                base(name, owner) {
        }
        
        [GeneratedCode("AR", "")]
        protected ObdMonitorServiceNeeds(ObdMonitorServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ObdMonitorServiceNeedsSubtypes.IApplicationDataTypeRef> ApplicationDataTypeRef {
            get {
                this.applicationDataTypeRefDescriptor = this.applicationDataTypeRefDescriptor ?? new ARPropertyDescriptor<ObdMonitorServiceNeedsSubtypes.IApplicationDataTypeRef>();
                if ((this.applicationDataTypeRefDescriptor.IsInitialized == false)) {
                    this.applicationDataTypeRefDescriptor.Initialize(this, ObdMonitorServiceNeeds.ApplicationDataTypeRefStatic, true, false, false, false, null, null);
                }
                return this.applicationDataTypeRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ApplicationDataTypeRefStatic {
            get {
                IPropertyDescriptorStatic iPropertyDescriptorStatic = ObdMonitorServiceNeedsStatic.ApplicationDataTypeRef;
                if ((iPropertyDescriptorStatic == null)) {
                    iPropertyDescriptorStatic = new PropertyDescriptorStatic("ApplicationDataTypeRef");
                    ObdMonitorServiceNeedsStatic.ApplicationDataTypeRef = iPropertyDescriptorStatic;
                }
                return iPropertyDescriptorStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<IDiagnosticEventNeeds> EventNeedsRef {
            get {
                this.eventNeedsRefDescriptor = this.eventNeedsRefDescriptor ?? new ARPropertyDescriptor<IDiagnosticEventNeeds>();
                if ((this.eventNeedsRefDescriptor.IsInitialized == false)) {
                    this.eventNeedsRefDescriptor.Initialize(this, ObdMonitorServiceNeeds.EventNeedsRefStatic, true, false, false, false, null, null);
                }
                return this.eventNeedsRefDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic EventNeedsRefStatic {
            get {
                IPropertyDescriptorStatic iPropertyDescriptorStatic = ObdMonitorServiceNeedsStatic.EventNeedsRef;
                if ((iPropertyDescriptorStatic == null)) {
                    iPropertyDescriptorStatic = new PropertyDescriptorStatic("EventNeedsRef");
                    ObdMonitorServiceNeedsStatic.EventNeedsRef = iPropertyDescriptorStatic;
                }
                return iPropertyDescriptorStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> UnitAndScalingId {
            get {
                this.unitAndScalingIdDescriptor = this.unitAndScalingIdDescriptor ?? new PrimitiveDescriptor<uint?>();
                if ((this.unitAndScalingIdDescriptor.IsInitialized == false)) {
                    this.unitAndScalingIdDescriptor.Initialize(this, ObdMonitorServiceNeeds.UnitAndScalingIdStatic, true, false, null);
                }
                return this.unitAndScalingIdDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UnitAndScalingIdStatic {
            get {
                IPrimitiveDescriptorStatic iPrimitiveDescriptorStatic = ObdMonitorServiceNeedsStatic.UnitAndScalingId;
                if ((iPrimitiveDescriptorStatic == null)) {
                    iPrimitiveDescriptorStatic = new PrimitiveDescriptorStatic("UnitAndScalingId");
                    ObdMonitorServiceNeedsStatic.UnitAndScalingId = iPrimitiveDescriptorStatic;
                }
                return iPrimitiveDescriptorStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<DiagnosticMonitorUpdateKindEnum> UpdateKind {
            get {
                this.updateKindDescriptor = this.updateKindDescriptor ?? new PrimitiveDescriptor<DiagnosticMonitorUpdateKindEnum>();
                if ((this.updateKindDescriptor.IsInitialized == false)) {
                    this.updateKindDescriptor.Initialize(this, ObdMonitorServiceNeeds.UpdateKindStatic, true, false, null);
                }
                return this.updateKindDescriptor;
            }
        }
        
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic UpdateKindStatic {
            get {
                IPrimitiveDescriptorStatic iPrimitiveDescriptorStatic = ObdMonitorServiceNeedsStatic.UpdateKind;
                if ((iPrimitiveDescriptorStatic == null)) {
                    iPrimitiveDescriptorStatic = new PrimitiveDescriptorStatic("UpdateKind");
                    ObdMonitorServiceNeedsStatic.UpdateKind = iPrimitiveDescriptorStatic;
                }
                return iPrimitiveDescriptorStatic;
            }
        }
        
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol) {
            return new ObdMonitorServiceNeeds(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits=true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement child;
            if ((null != (child = node.Element(node.Name.Namespace + "APPLICATION-DATA-TYPE-REF"))))
            {
                string path;
                string dest;
                uint? index;
                string context;
                ApplicationDataTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out index, out context), path, dest, index, context);
            }
            else if ((clearNonSplits && (null != ApplicationDataTypeRef.Value)))
            {
                ApplicationDataTypeRef.Clear();
            }
            if ((null != (child = node.Element(node.Name.Namespace + "EVENT-NEEDS-REF"))))
            {
                string path;
                string dest;
                uint? index;
                string context;
                EventNeedsRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out path, out dest, out index, out context), path, dest, index, context);
            }
            else if ((clearNonSplits && (null != EventNeedsRef.Value)))
            {
                EventNeedsRef.Clear();
            }
            if ((null != (child = node.Element(node.Name.Namespace + "UNIT-AND-SCALING-ID"))))
            {
                UnitAndScalingId.Set(XmlReaderHelper.ReadCustomUInt(child, this)); 
            }
            else if (clearNonSplits)
            {
                UnitAndScalingId.Set(null);
            }
            if ((null != (child = node.Element(node.Name.Namespace + "UPDATE-KIND"))))
            {
                switch (child.Value)
                {
                    case "ALWAYS":
                    {
                        UpdateKind.Set(DiagnosticMonitorUpdateKindEnum.ALWAYS);
                        break;
                    }
                    case "STEADY":
                    {
                        UpdateKind.Set(DiagnosticMonitorUpdateKindEnum.STEADY);
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
            else if (clearNonSplits)
            {
                UpdateKind.Set(DiagnosticMonitorUpdateKindEnum.UNKNOWN);
            }
        }
        
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (!string.IsNullOrEmpty(ApplicationDataTypeRef.AUTOSARReference.ExportInformation.Path))
            {
                if ((writeNonSplits || ((null != splitKeyList) 
                            && splitKeyList.Contains(ApplicationDataTypeRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, ApplicationDataTypeRef.AUTOSARReference, "APPLICATION-DATA-TYPE-REF");
                }
            }
            if (!string.IsNullOrEmpty(EventNeedsRef.AUTOSARReference.ExportInformation.Path))
            {
                if ((writeNonSplits || ((null != splitKeyList) 
                            && splitKeyList.Contains(EventNeedsRef))))
                {
                    XmlReaderHelper.WriteObjectReference(writer, EventNeedsRef.AUTOSARReference, "EVENT-NEEDS-REF");
                }
            }
            if (UnitAndScalingId.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("UNIT-AND-SCALING-ID", UnitAndScalingId.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
            if(writeNonSplits)
            {
                switch (UpdateKind.Value)
                {
                    case (DiagnosticMonitorUpdateKindEnum.ALWAYS):
                    {
                        writer.WriteElementString("UPDATE-KIND", "ALWAYS");
                        break;
                    }
                    case (DiagnosticMonitorUpdateKindEnum.STEADY):
                    {
                        writer.WriteElementString("UPDATE-KIND", "STEADY");
                        break;
                    }
                    default:
                    {
                        break;
                    }
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ApplicationDataTypeRef))
            {
                ApplicationDataTypeRef.Clear();
            }
            if (!splitKeyList.Contains(EventNeedsRef))
            {
                EventNeedsRef.Clear();
            }
            if (!splitKeyList.Contains(UnitAndScalingId))
            {
                UnitAndScalingId.Set(null);
            }
            if (!splitKeyList.Contains(UpdateKind))
            {
                UpdateKind.Set(DiagnosticMonitorUpdateKindEnum.UNKNOWN);
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (((!splitKeyList.Contains("APPLICATION-DATA-TYPE-REF") 
                        && (null != node.Element(node.Name.Namespace + "APPLICATION-DATA-TYPE-REF")))))
            {
                return true;
            }
            if (((!splitKeyList.Contains("EVENT-NEEDS-REF") 
                        && (null != node.Element(node.Name.Namespace + "EVENT-NEEDS-REF")))))
            {
                return true;
            }
            if (((!splitKeyList.Contains("UNIT-AND-SCALING-ID") 
                        && (null != node.Element(node.Name.Namespace + "UNIT-AND-SCALING-ID")))))
            {
                return true;
            }
            if (((!splitKeyList.Contains("UPDATE-KIND") 
                        && (null != node.Element(node.Name.Namespace + "UPDATE-KIND")))))
            {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (((!splitKeyList.Contains(ApplicationDataTypeRef) 
                        && (null != ApplicationDataTypeRef.Value))))
            {
                return true;
            }
            if (((!splitKeyList.Contains(EventNeedsRef) 
                        && (null != EventNeedsRef.Value))))
            {
                return true;
            }
            if (((!splitKeyList.Contains(UnitAndScalingId) 
                        && UnitAndScalingId.Value.HasValue)))
            {
                return true;
            }
            if (((!splitKeyList.Contains(UpdateKind) 
                        && (UpdateKind.Value != DiagnosticMonitorUpdateKindEnum.UNKNOWN))))
            {
                return true;
            }
            return false;
        }
    }
}
