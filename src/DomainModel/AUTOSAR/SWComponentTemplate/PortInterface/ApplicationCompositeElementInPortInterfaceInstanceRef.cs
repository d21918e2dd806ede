using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWExecution;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWGeneric;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWModuleClusterResources;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWModuleDescription;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWModuleEntities;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.BSWRuntimeMonitoring;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWCommon.ModeHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWSystem;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWSystem.BSWImplementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWSystem.BSWSystemcore;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.BSWModuleTemplate.BSWSystem.BSWSystemsignal;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUResourceTemplate.ECUConfiguration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUResourceTemplate.ECUInformation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUResourceTemplate.SignalFilter;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.BaseTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.CommonStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.DataTypes.AbstractStructureDataConstr;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.DataTypes.AbstractStructureSwDataDef;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.SoftwareComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure.Timing.ModeParameters;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.ARRoot;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.AUTOSARBuiltInTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.AUTOSARReleaseAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.AUTOSARTemplateStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.BuiltinTypeDataProviderDefinition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GeneralTemplate.UploadWithOptions;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.AbstractStructureMeasurementCalibration.DataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.InterfaceMappingToCalParams;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.LegacyDaqMapping.AbstractLegacyDaqMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.MeasurementAccess;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.MeasurementAccess.HwPinMetaData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.McDataInstance;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.MCDTemplate.MeasurementAndCalibration.McSupportData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Foundations.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.ECUExtract;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.EcuCompleter.SwcToImplMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.SystemConstraint;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.SystemMapping;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.NvDataInterface.NVData;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    [ContextID(101, 700, 204)]
    [global::System.Runtime.Serialization.DataContract(IsReference = true)]
    public class ApplicationCompositeElementInPortInterfaceInstanceRef : ARObject, IApplicationCompositeElementInPortInterfaceInstanceRef, IAtpInstanceRef
    {
        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> rootDataPrototypeRefDescriptor;

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef> contextDataPrototypeRefDescriptor;

        [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
        [GeneratedCode("AR", "")]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> targetDataPrototypeRefDescriptor;

        [GeneratedCode("AR", "")]
        public ApplicationCompositeElementInPortInterfaceInstanceRef(BaseElement owner)
          : base(owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected ApplicationCompositeElementInPortInterfaceInstanceRef(ApplicationCompositeElementInPortInterfaceInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol)
          : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef> RootDataPrototypeRef
        {
            get
            {
                if (this.rootDataPrototypeRefDescriptor == null)
                {
                    this.rootDataPrototypeRefDescriptor = new ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef>();
                }

                if (!this.rootDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.rootDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.RootDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.rootDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RootDataPrototypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.RootDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.RootDataPrototypeRef = new PropertyDescriptorStatic("RootDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef> ContextDataPrototypeRef
        {
            get
            {
                if (this.contextDataPrototypeRefDescriptor == null)
                {
                    this.contextDataPrototypeRefDescriptor = new ARListDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IContextDataPrototypeRef>();
                }

                if (!this.contextDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.contextDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.ContextDataPrototypeRefStatic, true, Byte.MinValue, Byte.MaxValue, true, false, false, null, null, null, null);
                }

                return this.contextDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ContextDataPrototypeRefStatic
        {
            get
            {
                IListDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.ContextDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.ContextDataPrototypeRef = new ListDescriptorStatic("ContextDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef> TargetDataPrototypeRef
        {
            get
            {
                if (this.targetDataPrototypeRefDescriptor == null)
                {
                    this.targetDataPrototypeRefDescriptor = new ARPropertyDescriptor<ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.ITargetDataPrototypeRef>();
                }

                if (!this.targetDataPrototypeRefDescriptor.IsInitialized)
                {
                    this.targetDataPrototypeRefDescriptor.Initialize(this, ApplicationCompositeElementInPortInterfaceInstanceRef.TargetDataPrototypeRefStatic, true, false, false, false, null, null);
                }

                return this.targetDataPrototypeRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TargetDataPrototypeRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result;
                if ((result = ApplicationCompositeElementInPortInterfaceInstanceRefStatic.TargetDataPrototypeRef) == null)
                {
                    result = (ApplicationCompositeElementInPortInterfaceInstanceRefStatic.TargetDataPrototypeRef = new PropertyDescriptorStatic("TargetDataPrototypeRef"));
                }

                return result;
            }
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ApplicationCompositeElementInPortInterfaceInstanceRef(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref UInt32 atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            // Element Readers
            XElement elem = node.Element(node.Name.Namespace + "ROOT-DATA-PROTOTYPE-REF");
            if (elem != null)
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.RootDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            else
            {
                if (clearNonSplits && this.RootDataPrototypeRef.Value != null)
                {
                    this.RootDataPrototypeRef.Clear();
                }
            }

            // Element Reader clearNonSplits
            if (clearNonSplits)
            {
                this.ContextDataPrototypeRef.Clear();
            }
            foreach (XElement item in node.Elements(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF"))
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.ContextDataPrototypeRef.Add(XmlReaderHelper.ReadObjectReferenceContent(item, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            elem = node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF");
            if (elem != null)
            {
                String autosarReferenceId;
                String identifiableRefId;
                UInt32? atElementOfReference;
                string fullReference;
                this.TargetDataPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(elem, out autosarReferenceId, out identifiableRefId, out atElementOfReference, out fullReference), autosarReferenceId, identifiableRefId, atElementOfReference, fullReference);
            }
            else
            {
                if (clearNonSplits && this.TargetDataPrototypeRef.Value != null)
                {
                    this.TargetDataPrototypeRef.Clear();
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, Boolean writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Element Writers
            if (String.IsNullOrEmpty(this.RootDataPrototypeRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.RootDataPrototypeRef) == true)
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.RootDataPrototypeRef.AUTOSARReference, "ROOT-DATA-PROTOTYPE-REF");
                }

            }

            if (this.ContextDataPrototypeRef.AUTOSARReferences.Any() == true)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.ContextDataPrototypeRef) == true)
                {
                    foreach (ObjectReferenceState item in this.ContextDataPrototypeRef.AUTOSARReferences)
                    {
                        if (String.IsNullOrEmpty(item.ExportInformation.Path) == false)
                        {
                            XmlReaderHelper.WriteObjectReference(writer, item, "CONTEXT-DATA-PROTOTYPE-REF");
                        }

                    }

                }

            }

            if (String.IsNullOrEmpty(this.TargetDataPrototypeRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.TargetDataPrototypeRef) == true)
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.TargetDataPrototypeRef.AUTOSARReference, "TARGET-DATA-PROTOTYPE-REF");
                }

            }

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            // elements
            if (splitKeyList.Contains(this.RootDataPrototypeRef) == false)
            {
                this.RootDataPrototypeRef.Clear();
            }
            if (splitKeyList.Contains(this.ContextDataPrototypeRef) == false)
            {
                this.ContextDataPrototypeRef.Clear();
            }
            if (splitKeyList.Contains(this.TargetDataPrototypeRef) == false)
            {
                this.TargetDataPrototypeRef.Clear();
            }
        }

        protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList) == true)
            {
                return true;
            }

            if ((splitKeyList.Contains("ROOT-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "ROOT-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            if ((splitKeyList.Contains("CONTEXT-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "CONTEXT-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            if ((splitKeyList.Contains("TARGET-DATA-PROTOTYPE-REF") == false) && (node.Element(node.Name.Namespace + "TARGET-DATA-PROTOTYPE-REF") != null))
            {
                return true;
            }

            return false;
        }

        protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList) == true)
            {
                return true;
            }

            if (((splitKeyList.Contains(this.RootDataPrototypeRef) == false) && (this.RootDataPrototypeRef.Value != null)))
            {
                return true;
            }

            if (((splitKeyList.Contains(this.ContextDataPrototypeRef) == false) && (this.ContextDataPrototypeRef.Any() == true)))
            {
                return true;
            }

            if (((splitKeyList.Contains(this.TargetDataPrototypeRef) == false) && (this.TargetDataPrototypeRef.Value != null)))
            {
                return true;
            }

            return false;
        }
    }
}
