namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using Core = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using AUTOSAR = torneTec.ZalmeRa.DomainModel.AUTOSAR;
  
  
  public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency
  {
    internal partial class ServiceNeedsDescriptor : torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IServiceNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds>, SwcServiceDependencyDescriptors.IServiceNeedsDescriptor
    {
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds SetNewDoIpRoutingActivationConfirmationNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewDoIpRoutingActivationConfirmationNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDoIpRoutingActivationConfirmationNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpRoutingActivationConfirmationNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDoIpRoutingActivationConfirmationNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DoIpRoutingActivationConfirmationNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDoIpRoutingActivationConfirmationNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds SetNewDtcStatusChangeNotificationNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewDtcStatusChangeNotificationNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewDtcStatusChangeNotificationNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IDtcStatusChangeNotificationNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewDtcStatusChangeNotificationNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds SetNewEcuStateMgrUserNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewEcuStateMgrUserNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewEcuStateMgrUserNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IEcuStateMgrUserNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewEcuStateMgrUserNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IErrorTracerNeeds SetNewErrorTracerNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IErrorTracerNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewErrorTracerNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewErrorTracerNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IErrorTracerNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IErrorTracerNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ErrorTracerNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewErrorTracerNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds SetNewFunctionInhibitionAvailabilityNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewFunctionInhibitionAvailabilityNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFunctionInhibitionAvailabilityNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionAvailabilityNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFunctionInhibitionAvailabilityNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds SetNewFunctionInhibitionNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewFunctionInhibitionNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFunctionInhibitionNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFunctionInhibitionNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFunctionInhibitionNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds SetNewFurtherActionByteNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewFurtherActionByteNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewFurtherActionByteNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IFurtherActionByteNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.FurtherActionByteNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewFurtherActionByteNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds SetNewGlobalSupervisionNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewGlobalSupervisionNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewGlobalSupervisionNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IGlobalSupervisionNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewGlobalSupervisionNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds SetNewHardwareTestNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewHardwareTestNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewHardwareTestNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IHardwareTestNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.HardwareTestNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewHardwareTestNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds SetNewIdsMgrCustomTimestampNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewIdsMgrCustomTimestampNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewIdsMgrCustomTimestampNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrCustomTimestampNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewIdsMgrCustomTimestampNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds SetNewIdsMgrNeeds(bool configure = false)
      {
        torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds result;
        Core.BaseElement.EvaluateResultForException(TrySetNewIdsMgrNeeds(out result, configure));
        return result;
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetNewIdsMgrNeeds(out torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds value, bool configure = false)
      {
        return base.TrySetNewGeneric<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IIdsMgrNeeds>(() => new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.IdsMgrNeeds((Core.BaseElement)(SwcServiceDependency)(object)base.Owner), null, out value, configure);
      }
      
      [GeneratedCodeAttribute("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetNewIdsMgrNeeds()
      {
        return base.CheckSetNewGeneric(null);
      }
    }
  }
}
