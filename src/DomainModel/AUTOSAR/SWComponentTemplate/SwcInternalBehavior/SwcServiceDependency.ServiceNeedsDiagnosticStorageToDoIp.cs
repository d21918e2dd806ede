namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior {
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using System.CodeDom.Compiler;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    
    
    public partial class SwcServiceDependency : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, ISwcServiceDependency {
        
        internal partial class ServiceNeedsDescriptor : PropertyDescriptor<IServiceNeeds, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor {
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticRoutineNeeds(out IDiagnosticRoutineNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticRoutineNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDiagnosticStorageConditionNeeds SetNewDiagnosticStorageConditionNeeds(bool configure=false) {
                IDiagnosticStorageConditionNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticStorageConditionNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticStorageConditionNeeds(out IDiagnosticStorageConditionNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticStorageConditionNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticStorageConditionNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDiagnosticUploadDownloadNeeds SetNewDiagnosticUploadDownloadNeeds(bool configure=false) {
                IDiagnosticUploadDownloadNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticUploadDownloadNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticUploadDownloadNeeds(out IDiagnosticUploadDownloadNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticUploadDownloadNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticUploadDownloadNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDiagnosticValueNeeds SetNewDiagnosticValueNeeds(bool configure=false) {
                IDiagnosticValueNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticValueNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticValueNeeds(out IDiagnosticValueNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticValueNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticValueNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDiagnosticsCommunicationSecurityNeeds SetNewDiagnosticsCommunicationSecurityNeeds(bool configure=false) {
                IDiagnosticsCommunicationSecurityNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDiagnosticsCommunicationSecurityNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDiagnosticsCommunicationSecurityNeeds(out IDiagnosticsCommunicationSecurityNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DiagnosticsCommunicationSecurityNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDiagnosticsCommunicationSecurityNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDltUserNeeds SetNewDltUserNeeds(bool configure=false) {
                IDltUserNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDltUserNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDltUserNeeds(out IDltUserNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DltUserNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDltUserNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDoIpActivationLineNeeds SetNewDoIpActivationLineNeeds(bool configure=false) {
                IDoIpActivationLineNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDoIpActivationLineNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpActivationLineNeeds(out IDoIpActivationLineNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpActivationLineNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpActivationLineNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDoIpGidNeeds SetNewDoIpGidNeeds(bool configure=false) {
                IDoIpGidNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDoIpGidNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpGidNeeds(out IDoIpGidNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpGidNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpGidNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDoIpGidSynchronizationNeeds SetNewDoIpGidSynchronizationNeeds(bool configure=false) {
                IDoIpGidSynchronizationNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDoIpGidSynchronizationNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpGidSynchronizationNeeds(out IDoIpGidSynchronizationNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpGidSynchronizationNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpGidSynchronizationNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDoIpPowerModeStatusNeeds SetNewDoIpPowerModeStatusNeeds(bool configure=false) {
                IDoIpPowerModeStatusNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDoIpPowerModeStatusNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpPowerModeStatusNeeds(out IDoIpPowerModeStatusNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpPowerModeStatusNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpPowerModeStatusNeeds() {
                return this.CheckSetNewGeneric(null);
            }
            
            [GeneratedCode("AR", "")]
            public IDoIpRoutingActivationAuthenticationNeeds SetNewDoIpRoutingActivationAuthenticationNeeds(bool configure=false) {
                IDoIpRoutingActivationAuthenticationNeeds value;
                global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement.EvaluateResultForException(this.TrySetNewDoIpRoutingActivationAuthenticationNeeds(out value, configure));
                return value;
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpRoutingActivationAuthenticationNeeds(out IDoIpRoutingActivationAuthenticationNeeds value, bool configure=false) {
                return this.TrySetNewGeneric(() => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpRoutingActivationAuthenticationNeeds((SwcServiceDependency)(object)this.Owner), null, out value, configure);
            }
            
            [GeneratedCode("AR", "")]
            public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpRoutingActivationAuthenticationNeeds() {
                return this.CheckSetNewGeneric(null);
            }
        }
    }
}
