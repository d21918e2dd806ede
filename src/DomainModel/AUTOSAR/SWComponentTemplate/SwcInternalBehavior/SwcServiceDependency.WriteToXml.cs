using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using POCOs = torneTec.ZalmeRa.DomainModel.AUTOSAR;

using System.Linq;
using System.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 323)]
    public partial class SwcServiceDependency : Identifiable, ISwcServiceDependency
    {
      /// <summary>
      /// This method exports to XML the data stored in the tree.
      /// </summary>
      /// <param name="writer">The XmlWriter object used for writing the data to a file.</param>
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
        writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
                 splitKeyList = new HashSet<IBaseDescriptor>();
        FillSplitKeyList(splitKeyList);
        base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
             if (AssignedDataTypes.Count > 0) 
        {
          if (!IsSplitable || autosarProjectFile == null || AssignedDataTypes.Any((IRoleBasedDataTypeAssignment i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
          {
            writer.WriteStartElement("ASSIGNED-DATA-TYPES");
            foreach (var i in AssignedDataTypes)
            {
              if (!IsSplitable || autosarProjectFile == null || i.BelongsToAutosarProjectFile(autosarProjectFile))
              {        
                writer.WriteStartElement("ROLE-BASED-DATA-TYPE-ASSIGNMENT");
                i.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
              }
            }
            writer.WriteEndElement();
          }
        }
             
              if(writeNonSplits)
        {          
          switch (DiagnosticRelevance.Value)
          {
            case POCOs.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.IsNotRelevant:
              writer.WriteElementString( "DIAGNOSTIC-RELEVANCE", "IS-NOT-RELEVANT");
              break;
            case POCOs.CommonStructure.ServiceNeeds.ServiceDiagnosticRelevanceEnum.IsRelevant:
              writer.WriteElementString( "DIAGNOSTIC-RELEVANCE", "IS-RELEVANT");
              break;
            default:
              break;
          }
        }
        if (SymbolicNameProps.Value != null)
        {
          if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SymbolicNameProps)))
          {
            writer.WriteStartElement("SYMBOLIC-NAME-PROPS");
            ((POCOs.CommonStructure.ServiceNeeds.ISymbolicNameProps)SymbolicNameProps.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
        }
             if (AssignedDatas.Count > 0) 
        {
          if (!IsSplitable || autosarProjectFile == null || AssignedDatas.Any((POCOs.CommonStructure.ServiceNeeds.IRoleBasedDataAssignment i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
          {
            writer.WriteStartElement("ASSIGNED-DATAS");
            foreach (var i in AssignedDatas)
            {
              if (!IsSplitable || autosarProjectFile == null || i.BelongsToAutosarProjectFile(autosarProjectFile))
              {        
                writer.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT");
                i.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
              }
            }
            writer.WriteEndElement();
          }
        }
             if (AssignedPorts.Count > 0) 
        {
          if (!IsSplitable || autosarProjectFile == null || AssignedPorts.Any((IRoleBasedPortAssignment i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
          {
            writer.WriteStartElement("ASSIGNED-PORTS");
            foreach (var i in AssignedPorts)
            {
              if (!IsSplitable || autosarProjectFile == null || i.BelongsToAutosarProjectFile(autosarProjectFile))
              {        
                writer.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT");
                i.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
              }
            }
            writer.WriteEndElement();
          }
        }  if (!String.IsNullOrEmpty(RepresentedPortGroupRef.AUTOSARReference.ExportInformation.Path))
        {
          if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RepresentedPortGroupRef)))
          {
            XmlReaderHelper.WriteObjectReference(writer, RepresentedPortGroupRef.AUTOSARReference, "REPRESENTED-PORT-GROUP-REF");
          }
        }if (ServiceNeeds.Value != null && writeNonSplits)
        {
          writer.WriteStartElement("SERVICE-NEEDS");
          if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.BswMgrNeeds))
          {
            writer.WriteStartElement("BSW-MGR-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ComMgrUserNeeds))
          {
            writer.WriteStartElement("COM-MGR-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoCertificateKeySlotNeeds))
          {
            writer.WriteStartElement("CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.CryptoKeyManagementNeeds))
          {
            writer.WriteStartElement("CRYPTO-KEY-MANAGEMENT-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.CryptoServiceJobNeeds))
          {
            writer.WriteStartElement("CRYPTO-SERVICE-JOB-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.CryptoServiceNeeds))
          {
            writer.WriteStartElement("CRYPTO-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticClearConditionNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-CLEAR-CONDITION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticCommunicationManagerNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticComponentNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-COMPONENT-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticControlNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-CONTROL-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticEnableConditionNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-ENABLE-CONDITION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticEventInfoNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-EVENT-INFO-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticEventNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticGenericUdsNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-GENERIC-UDS-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds.DiagnosticIndicatorNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-INDICATOR-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticOperationCycleNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-OPERATION-CYCLE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticRequestFileTransferNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticStorageConditionNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-STORAGE-CONDITION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticUploadDownloadNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticValueNeeds))
          {
            writer.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DiagnosticsCommunicationSecurityNeeds))
          {
            writer.WriteStartElement("DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DltUserNeeds))
          {
            writer.WriteStartElement("DLT-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpActivationLineNeeds))
          {
            writer.WriteStartElement("DO-IP-ACTIVATION-LINE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpGidNeeds))
          {
            writer.WriteStartElement("DO-IP-GID-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpGidSynchronizationNeeds))
          {
            writer.WriteStartElement("DO-IP-GID-SYNCHRONIZATION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpPowerModeStatusNeeds))
          {
            writer.WriteStartElement("DO-IP-POWER-MODE-STATUS-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpRoutingActivationAuthenticationNeeds))
          {
            writer.WriteStartElement("DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DoIpRoutingActivationConfirmationNeeds))
          {
            writer.WriteStartElement("DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.DtcStatusChangeNotificationNeeds))
          {
            writer.WriteStartElement("DTC-STATUS-CHANGE-NOTIFICATION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds))
          {
            writer.WriteStartElement("ECU-STATE-MGR-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ErrorTracerNeeds))
          {
            writer.WriteStartElement("ERROR-TRACER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.FunctionInhibitionAvailabilityNeeds))
          {
            writer.WriteStartElement("FUNCTION-INHIBITION-AVAILABILITY-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds))
          {
            writer.WriteStartElement("FUNCTION-INHIBITION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.FurtherActionByteNeeds))
          {
            writer.WriteStartElement("FURTHER-ACTION-BYTE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.GlobalSupervisionNeeds))
          {
            writer.WriteStartElement("GLOBAL-SUPERVISION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.HardwareTestNeeds))
          {
            writer.WriteStartElement("HARDWARE-TEST-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.IdsMgrCustomTimestampNeeds))
          {
            writer.WriteStartElement("IDS-MGR-CUSTOM-TIMESTAMP-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.IdsMgrNeeds))
          {
            writer.WriteStartElement("IDS-MGR-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.IndicatorStatusNeeds))
          {
            writer.WriteStartElement("INDICATOR-STATUS-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.J1939DcmDm19Support))
          {
            writer.WriteStartElement("J-1939-DCM-DM-19-SUPPORT");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.J1939RmIncomingRequestServiceNeeds))
          {
            writer.WriteStartElement("J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.J1939RmOutgoingRequestServiceNeeds))
          {
            writer.WriteStartElement("J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.NvBlockNeeds))
          {
            writer.WriteStartElement("NV-BLOCK-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdControlServiceNeeds))
          {
            writer.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds))
          {
            writer.WriteStartElement("OBD-INFO-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds))
          {
            writer.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdPidServiceNeeds))
          {
            writer.WriteStartElement("OBD-PID-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdRatioDenominatorNeeds))
          {
            writer.WriteStartElement("OBD-RATIO-DENOMINATOR-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds))
          {
            writer.WriteStartElement("OBD-RATIO-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.SecureOnBoardCommunicationNeeds))
          {
            writer.WriteStartElement("SECURE-ON-BOARD-COMMUNICATION-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.SupervisedEntityCheckpointNeeds))
          {
            writer.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.SupervisedEntityNeeds))
          {
            writer.WriteStartElement("SUPERVISED-ENTITY-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds))
          {
            writer.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.V2xDataManagerNeeds))
          {
            writer.WriteStartElement("V-2-X-DATA-MANAGER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.V2xFacUserNeeds))
          {
            writer.WriteStartElement("V-2-X-FAC-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.V2xMUserNeeds))
          {
            writer.WriteStartElement("V-2-X-M-USER-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.VendorSpecificServiceNeeds))
          {
            writer.WriteStartElement("VENDOR-SPECIFIC-SERVICE-NEEDS");
          }
          else if(ServiceNeeds.Value.GetType() == typeof(POCOs.CommonStructure.ServiceNeeds.WarningIndicatorRequestedBitNeeds))
          {
            writer.WriteStartElement("WARNING-INDICATOR-REQUESTED-BIT-NEEDS");
          }
          ((POCOs.CommonStructure.ServiceNeeds.IServiceNeeds)ServiceNeeds.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
          writer.WriteEndElement(); 
          writer.WriteEndElement();
        }if (VariationPoint.Value != null)
        {
          if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariationPoint)))
          {
            writer.WriteStartElement("VARIATION-POINT");
            ((POCOs.GenericStructure.VariantHandling.IVariationPoint)VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
        }
      }
    }
}
