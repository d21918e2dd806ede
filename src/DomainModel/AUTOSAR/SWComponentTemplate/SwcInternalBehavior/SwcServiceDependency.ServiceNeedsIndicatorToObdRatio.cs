using System.CodeDom.Compiler;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using TypeVer = System.Version;
using System;
using System.ComponentModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <remarks>
    /// AUTOSAR: <para>Meta-Class: SwcServiceDependency Package: M2::AUTOSARTemplates::SWComponentTemplate::SwcInternalBehavior</para>
    /// </remarks>
    public partial class SwcServiceDependency: Identifiable, ISwcServiceDependency
    {
        #region Descriptor

        internal partial class ServiceNeedsDescriptor: PropertyDescriptor<IServiceNeeds, ServiceNeeds>, 
            SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
        {
            // Method to create a new IndicatorStatusNeeds element.
            [GeneratedCode("AR", "")]
            public IIndicatorStatusNeeds SetNewIndicatorStatusNeeds(Boolean configure = false)
            {
                IIndicatorStatusNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewIndicatorStatusNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new IndicatorStatusNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewIndicatorStatusNeeds(out IIndicatorStatusNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new IndicatorStatusNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new IndicatorStatusNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewIndicatorStatusNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new J1939DcmDm19Support element.
            [GeneratedCode("AR", "")]
            public IJ1939DcmDm19Support SetNewJ1939DcmDm19Support(Boolean configure = false)
            {
                IJ1939DcmDm19Support value; 
                 BaseElement.EvaluateResultForException(TrySetNewJ1939DcmDm19Support(out value, configure)); 
                return value; 
            }
        
            // Method to create a new J1939DcmDm19Support element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewJ1939DcmDm19Support(out IJ1939DcmDm19Support value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new J1939DcmDm19Support(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new J1939DcmDm19Support can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewJ1939DcmDm19Support()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new J1939RmIncomingRequestServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IJ1939RmIncomingRequestServiceNeeds SetNewJ1939RmIncomingRequestServiceNeeds(Boolean configure = false)
            {
                IJ1939RmIncomingRequestServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewJ1939RmIncomingRequestServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new J1939RmIncomingRequestServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewJ1939RmIncomingRequestServiceNeeds(out IJ1939RmIncomingRequestServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new J1939RmIncomingRequestServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new J1939RmIncomingRequestServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewJ1939RmIncomingRequestServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new J1939RmOutgoingRequestServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IJ1939RmOutgoingRequestServiceNeeds SetNewJ1939RmOutgoingRequestServiceNeeds(Boolean configure = false)
            {
                IJ1939RmOutgoingRequestServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewJ1939RmOutgoingRequestServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new J1939RmOutgoingRequestServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewJ1939RmOutgoingRequestServiceNeeds(out IJ1939RmOutgoingRequestServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new J1939RmOutgoingRequestServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new J1939RmOutgoingRequestServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewJ1939RmOutgoingRequestServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new NvBlockNeeds element.
            [GeneratedCode("AR", "")]
            public INvBlockNeeds SetNewNvBlockNeeds(Boolean configure = false)
            {
                INvBlockNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewNvBlockNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new NvBlockNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewNvBlockNeeds(out INvBlockNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new NvBlockNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new NvBlockNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewNvBlockNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdControlServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IObdControlServiceNeeds SetNewObdControlServiceNeeds(Boolean configure = false)
            {
                IObdControlServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdControlServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdControlServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdControlServiceNeeds(out IObdControlServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdControlServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdControlServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdControlServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdInfoServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IObdInfoServiceNeeds SetNewObdInfoServiceNeeds(Boolean configure = false)
            {
                IObdInfoServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdInfoServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdInfoServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdInfoServiceNeeds(out IObdInfoServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdInfoServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdInfoServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdInfoServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdMonitorServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IObdMonitorServiceNeeds SetNewObdMonitorServiceNeeds(Boolean configure = false)
            {
                IObdMonitorServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdMonitorServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdMonitorServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdMonitorServiceNeeds(out IObdMonitorServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdMonitorServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdMonitorServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdMonitorServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdPidServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IObdPidServiceNeeds SetNewObdPidServiceNeeds(Boolean configure = false)
            {
                IObdPidServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdPidServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdPidServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdPidServiceNeeds(out IObdPidServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdPidServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdPidServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdPidServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdRatioDenominatorNeeds element.
            [GeneratedCode("AR", "")]
            public IObdRatioDenominatorNeeds SetNewObdRatioDenominatorNeeds(Boolean configure = false)
            {
                IObdRatioDenominatorNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdRatioDenominatorNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdRatioDenominatorNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdRatioDenominatorNeeds(out IObdRatioDenominatorNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdRatioDenominatorNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdRatioDenominatorNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdRatioDenominatorNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
            
            // Method to create a new ObdRatioServiceNeeds element.
            [GeneratedCode("AR", "")]
            public IObdRatioServiceNeeds SetNewObdRatioServiceNeeds(Boolean configure = false)
            {
                IObdRatioServiceNeeds value; 
                 BaseElement.EvaluateResultForException(TrySetNewObdRatioServiceNeeds(out value, configure)); 
                return value; 
            }
        
            // Method to create a new ObdRatioServiceNeeds element.
            [GeneratedCode("AR", "")]
            public ElementCheckResult TrySetNewObdRatioServiceNeeds(out IObdRatioServiceNeeds value, Boolean configure = false)
            {
                return TrySetNewGeneric(delegate() { 
                    return new ObdRatioServiceNeeds(this.Owner); 
                },null, out value, configure); 
            }
        
            // Method to check if a new ObdRatioServiceNeeds can be created.
            [GeneratedCode("AR", "")]
            public ElementCheckResult CheckSetNewObdRatioServiceNeeds()
            {
                return CheckSetNewGeneric(null); 
            }
        }
        #endregion
    }
}
