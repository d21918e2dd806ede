/*
 * Populates a SwcServiceDependency from its XML element by merging into the existing object rather
 * than rebuilding it. After the base class reads its shared content, the method reads three keyed
 * lists of role-based assignments, a diagnostic-relevance enum, optional symbolic-name properties,
 * a port-group reference, one service-needs object chosen by element name, and a variation point.
 * List entries are matched to existing entries by split key and updated in place. They are then
 * reordered to follow the XML, and untouched entries are pruned in import mode or for
 * non-splittable objects. Single-valued members missing from the XML are cleared only when the
 * split handling allows it.
 */
using System.Collections;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.CryptoDesign;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.DiagnosticServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
  public partial class SwcServiceDependency
  {
    /// <summary>
    /// Child lookups use node.Element, which returns the first child with that name in the node's
    /// own namespace. Later duplicates and elements from another namespace are ignored. The ref
    /// atElement goes to the base read and to every nested ReadFromXml, so all of them share and
    /// update one value. The incoming clearNonSplits is overwritten before it is ever read, so the
    /// caller's argument has no effect inside this method.
    /// </summary>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // These are the lookup positions for the three list blocks, one per list. Each is passed by
      // ref to TryGetByKey and then compared with the running order to decide whether a matched
      // entry must move. They are declared once for the whole method, not once per loop pass.
      int index = 0;
      int idx1 = 0;
      int num = 0;
      // The split-carrier handling decides whether single-valued members absent from this node get
      // cleared. When it returns false, such members keep their current values, so this node can
      // be read on top of content already present without erasing it. When it returns true, a
      // missing element resets the member.
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      // The base class reads its own content first, using the same clearNonSplits decision, before
      // this class reads the members it adds.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      // ASSIGNED-DATA-TYPES is a container, and each ROLE-BASED-DATA-TYPE-ASSIGNMENT child becomes
      // one entry. If the container is absent, the loop below does not run and no entry is
      // matched, created or moved.
      XElement element1 = node.Element(node.Name.Namespace + "ASSIGNED-DATA-TYPES");
      if (element1 != null)
      {
        // Builds a key index over the entries already in AssignedDataTypes, so XML children can be
        // matched to existing objects instead of always creating new ones. Entries whose keys
        // never appear in the XML are still in the list after the loop; only the pruning step
        // below can remove them.
        ReferrablesDictionary dic = ReferrablesDictionary.InitializeSplittable(this.AssignedDataTypes);
        // order counts the XML children handled so far and is the position a matched entry should
        // end up at.
        int order = 0;
        // The Elements filter skips children with any other name inside the container, and they do
        // not advance order.
        foreach (XElement element2 in element1.Elements(element1.Name.Namespace + "ROLE-BASED-DATA-TYPE-ASSIGNMENT"))
        {
          // The split key is derived from this owner and the child element before the child is
          // read. A match reuses the existing object, so its identity and any state the element
          // does not set survive the read.
          ARObject obj = dic.TryGetByKey(RoleBasedDataTypeAssignment.ParseSplitKey(this, element2), ref index);
          // A null result means no existing entry carries this key.
          if (obj == null)
          {
            // A new entry is appended to the list and handed to the index, so the index keeps
            // covering every object in the list.
            obj = (ARObject) this.AssignedDataTypes.AddNew();
            dic.AddSplittable((ISplitCarrier) obj);
          }
          // The touched flag marks the entry as seen in this read. The DeleteUntouched pass after
          // the loop relies on it to keep this entry.
          obj.TouchedByXmlRead = true;
          // The entry reads its own child element, sharing atElement and the protocol with this
          // read.
          obj.ReadFromXml(element2, ref atElement, protocol);
          // Reordering happens only for lists without default sorting. Example: the list holds A
          // then B and the XML lists B then A. For B, order is 0; if the lookup reports position
          // 1, TryMove moves B to 0, and dic.Move repeats the move so the index positions still
          // match the list for later lookups. If TryMove fails, the index is left as it was.
          if (!this.AssignedDataTypes.IsDefaultSorting && order != index && this.AssignedDataTypes.TryMove((IRoleBasedDataTypeAssignment) obj, order))
            dic.Move(index, order);
          // order advances once per matching XML child, whether the entry was found, created or
          // left where it was.
          ++order;
        }
      }
      // Pruning runs in import mode or when this object is not splittable, even when
      // ASSIGNED-DATA-TYPES is absent. In all other cases, entries missing from this node stay in
      // the list.
      if (protocol.ImportMode() || !this.IsSplitable)
        XmlReaderHelper.DeleteUntouched((IEnumerable) this.AssignedDataTypes);
      // Only the two known literals set a value, and the enum names use underscores where the XML
      // uses hyphens. Any other text, including an empty element, leaves DiagnosticRelevance
      // unchanged. When the element is absent, the value falls back to UNDEFINED only if
      // clearNonSplits is true.
      XElement element3 = node.Element(node.Name.Namespace + "DIAGNOSTIC-RELEVANCE");
      if (element3 != null)
      {
        switch (element3.Value)
        {
          case "IS-NOT-RELEVANT":
            this.DiagnosticRelevance.Set(ServiceDiagnosticRelevanceEnum.IS_NOT_RELEVANT);
            break;
          case "IS-RELEVANT":
            this.DiagnosticRelevance.Set(ServiceDiagnosticRelevanceEnum.IS_RELEVANT);
            break;
        }
      }
      else if (clearNonSplits)
        this.DiagnosticRelevance.Set(ServiceDiagnosticRelevanceEnum.UNDEFINED);
      // SymbolicNameProps is created only when none exists; otherwise the existing object is read
      // into and updated in place. An absent element clears it only under clearNonSplits, and only
      // if a value is set.
      XElement element4 = node.Element(node.Name.Namespace + "SYMBOLIC-NAME-PROPS");
      if (element4 != null)
      {
        if (this.SymbolicNameProps.Value == null)
          this.SymbolicNameProps.SetNew();
        ((ARObject) this.SymbolicNameProps.Value).ReadFromXml(element4, ref atElement, protocol);
      }
      else if (clearNonSplits && this.SymbolicNameProps.Value != null)
        this.SymbolicNameProps.Clear();
      // This is the same keyed merge as for ASSIGNED-DATA-TYPES, applied to ASSIGNED-DATAS with
      // its own index, its own order counter and idx1 as the lookup position. Matching, touching,
      // reordering and pruning follow the same rules.
      XElement element5 = node.Element(node.Name.Namespace + "ASSIGNED-DATAS");
      if (element5 != null)
      {
        ReferrablesDictionary dic = ReferrablesDictionary.InitializeSplittable(this.AssignedDatas);
        int order = 0;
        // Only ROLE-BASED-DATA-ASSIGNMENT children count, and order starts again at 0 for this
        // list.
        foreach (XElement element6 in element5.Elements(element5.Name.Namespace + "ROLE-BASED-DATA-ASSIGNMENT"))
        {
          // The key comes from RoleBasedDataAssignment, so keys of the data list are never
          // compared with those of the other two lists.
          ARObject obj = dic.TryGetByKey(RoleBasedDataAssignment.ParseSplitKey(this, element6), ref idx1);
          if (obj == null)
          {
            obj = (ARObject) this.AssignedDatas.AddNew();
            dic.AddSplittable((ISplitCarrier) obj);
          }
          // The touched mark protects this entry from the DeleteUntouched pass that follows the
          // loop.
          obj.TouchedByXmlRead = true;
          obj.ReadFromXml(element6, ref atElement, protocol);
          // Reordering is again skipped for default-sorted lists, and the index is moved only when
          // TryMove reports success.
          if (!this.AssignedDatas.IsDefaultSorting && order != idx1 && this.AssignedDatas.TryMove((IRoleBasedDataAssignment) obj, order))
            dic.Move(idx1, order);
          ++order;
        }
      }
      // The prune condition is the same as for the first list and applies whether or not
      // ASSIGNED-DATAS was present.
      if (protocol.ImportMode() || !this.IsSplitable)
        XmlReaderHelper.DeleteUntouched((IEnumerable) this.AssignedDatas);
      // This is the third keyed merge, for ASSIGNED-PORTS, using num as the lookup position and
      // its own order counter.
      XElement element7 = node.Element(node.Name.Namespace + "ASSIGNED-PORTS");
      if (element7 != null)
      {
        ReferrablesDictionary dic = ReferrablesDictionary.InitializeSplittable(this.AssignedPorts);
        int order = 0;
        foreach (XElement element8 in element7.Elements(element7.Name.Namespace + "ROLE-BASED-PORT-ASSIGNMENT"))
        {
          // RoleBasedPortAssignment derives the key from this owner and the child, so a port
          // assignment is matched to an existing entry only by that key.
          ARObject obj = dic.TryGetByKey(RoleBasedPortAssignment.ParseSplitKey(this, element8), ref num);
          if (obj == null)
          {
            obj = (ARObject) this.AssignedPorts.AddNew();
            dic.AddSplittable((ISplitCarrier) obj);
          }
          // Touched entries survive the pruning step below; created entries are touched here as
          // well.
          obj.TouchedByXmlRead = true;
          obj.ReadFromXml(element8, ref atElement, protocol);
          // A successful TryMove is mirrored into the index so positions reported for later
          // children stay consistent with the list.
          if (!this.AssignedPorts.IsDefaultSorting && order != num && this.AssignedPorts.TryMove((IRoleBasedPortAssignment) obj, order))
            dic.Move(num, order);
          ++order;
        }
      }
      // Pruning of port assignments follows the same import-mode and non-splittable rule as the
      // two lists above.
      if (protocol.ImportMode() || !this.IsSplitable)
        XmlReaderHelper.DeleteUntouched((IEnumerable) this.AssignedPorts);
      // ReadObjectReferenceContent returns the reference content and, through out parameters, the
      // destination, base, optional index and suffix. All five are stored together, so the
      // reference keeps every part read from the element. Without the element, the reference is
      // cleared only under clearNonSplits and only if a value is set.
      XElement element9 = node.Element(node.Name.Namespace + "REPRESENTED-PORT-GROUP-REF");
      if (element9 != null)
        this.RepresentedPortGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element9, out string destination, out string referenceBase, out uint? referenceIndex, out string referenceSuffix), destination, referenceBase, referenceIndex, referenceSuffix);
      else if (clearNonSplits && this.RepresentedPortGroupRef.Value != null)
        this.RepresentedPortGroupRef.Clear();
      // SERVICE-NEEDS wraps one concrete needs element, and only its first child element is
      // examined. Any further children are ignored.
      XElement element10 = node.Element(node.Name.Namespace + "SERVICE-NEEDS");
      if (element10 != null)
      {
        // If the wrapper has no child element, the result matches a missing wrapper: the current
        // ServiceNeeds is cleared when clearNonSplits is true and a value is set.
        element10 = element10.Elements().FirstOrDefault<XElement>();
        if (element10 != null)
        {
          // The child's local name picks the concrete type by exact string comparison. Each case
          // keeps the current object if the is test accepts it, which also holds for derived
          // types; otherwise it replaces the object with a new instance. Either way, the element
          // is then read into it. A name that matches none of the cases leaves ServiceNeeds
          // unchanged.
          switch (element10.Name.LocalName)
          {
            case "BSW-MGR-NEEDS":
              // Example: the current value is ComMgrUserNeeds and the XML holds BSW-MGR-NEEDS. The
              // test fails, so a new BswMgrNeeds replaces the old object and the read fills it.
              // Had the value already been a BswMgrNeeds, its content would be updated in place
              // and its Uuid kept.
              if (!(this.ServiceNeeds.Value is BswMgrNeeds))
              {
                this.ServiceNeeds.SetNewBswMgrNeeds();
                // The Uuid of the freshly created object is reset to null before the read, so the
                // new object starts the read with no Uuid. Every other case does the same right
                // after creating its object.
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "COM-MGR-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is ComMgrUserNeeds))
              {
                this.ServiceNeeds.SetNewComMgrUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // The crypto cases follow the same keep-or-replace rule, so switching between crypto
            // needs types discards the previous object.
            case "CRYPTO-CERTIFICATE-KEY-SLOT-NEEDS":
              if (!(this.ServiceNeeds.Value is CryptoCertificateKeySlotNeeds))
              {
                this.ServiceNeeds.SetNewCryptoCertificateKeySlotNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "CRYPTO-KEY-MANAGEMENT-NEEDS":
              if (!(this.ServiceNeeds.Value is CryptoKeyManagementNeeds))
              {
                this.ServiceNeeds.SetNewCryptoKeyManagementNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "CRYPTO-SERVICE-JOB-NEEDS":
              if (!(this.ServiceNeeds.Value is CryptoServiceJobNeeds))
              {
                this.ServiceNeeds.SetNewCryptoServiceJobNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "CRYPTO-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is CryptoServiceNeeds))
              {
                this.ServiceNeeds.SetNewCryptoServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // The diagnostic cases differ only in element name and target type; each replaces a
            // value of any other type.
            case "DIAGNOSTIC-CLEAR-CONDITION-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticClearConditionNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticClearConditionNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticCommunicationManagerNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticCommunicationManagerNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-COMPONENT-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticComponentNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticComponentNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-CONTROL-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticControlNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticControlNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-ENABLE-CONDITION-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticEnableConditionNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticEnableConditionNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-EVENT-INFO-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticEventInfoNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticEventInfoNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-EVENT-MANAGER-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticEventManagerNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticEventManagerNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-EVENT-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticEventNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticEventNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-GENERIC-UDS-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticGenericUdsNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticGenericUdsNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-INDICATOR-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticIndicatorNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticIndicatorNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-IO-CONTROL-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticIoControlNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticIoControlNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-OPERATION-CYCLE-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticOperationCycleNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticOperationCycleNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-REQUEST-FILE-TRANSFER-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticRequestFileTransferNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticRequestFileTransferNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-ROUTINE-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticRoutineNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticRoutineNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-STORAGE-CONDITION-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticStorageConditionNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticStorageConditionNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-UPLOAD-DOWNLOAD-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticUploadDownloadNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticUploadDownloadNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTIC-VALUE-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticValueNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticValueNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DIAGNOSTICS-COMMUNICATION-SECURITY-NEEDS":
              if (!(this.ServiceNeeds.Value is DiagnosticsCommunicationSecurityNeeds))
              {
                this.ServiceNeeds.SetNewDiagnosticsCommunicationSecurityNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DLT-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is DltUserNeeds))
              {
                this.ServiceNeeds.SetNewDltUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-ACTIVATION-LINE-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpActivationLineNeeds))
              {
                this.ServiceNeeds.SetNewDoIpActivationLineNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-GID-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpGidNeeds))
              {
                this.ServiceNeeds.SetNewDoIpGidNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-GID-SYNCHRONIZATION-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpGidSynchronizationNeeds))
              {
                this.ServiceNeeds.SetNewDoIpGidSynchronizationNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-POWER-MODE-STATUS-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpPowerModeStatusNeeds))
              {
                this.ServiceNeeds.SetNewDoIpPowerModeStatusNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-ROUTING-ACTIVATION-AUTHENTICATION-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpRoutingActivationAuthenticationNeeds))
              {
                this.ServiceNeeds.SetNewDoIpRoutingActivationAuthenticationNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DO-IP-ROUTING-ACTIVATION-CONFIRMATION-NEEDS":
              if (!(this.ServiceNeeds.Value is DoIpRoutingActivationConfirmationNeeds))
              {
                this.ServiceNeeds.SetNewDoIpRoutingActivationConfirmationNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "DTC-STATUS-CHANGE-NOTIFICATION-NEEDS":
              if (!(this.ServiceNeeds.Value is DtcStatusChangeNotificationNeeds))
              {
                this.ServiceNeeds.SetNewDtcStatusChangeNotificationNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "ECU-STATE-MGR-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is EcuStateMgrUserNeeds))
              {
                this.ServiceNeeds.SetNewEcuStateMgrUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "ERROR-TRACER-NEEDS":
              if (!(this.ServiceNeeds.Value is ErrorTracerNeeds))
              {
                this.ServiceNeeds.SetNewErrorTracerNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "FUNCTION-INHIBITION-AVAILABILITY-NEEDS":
              if (!(this.ServiceNeeds.Value is FunctionInhibitionAvailabilityNeeds))
              {
                this.ServiceNeeds.SetNewFunctionInhibitionAvailabilityNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "FUNCTION-INHIBITION-NEEDS":
              if (!(this.ServiceNeeds.Value is FunctionInhibitionNeeds))
              {
                this.ServiceNeeds.SetNewFunctionInhibitionNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "FURTHER-ACTION-BYTE-NEEDS":
              if (!(this.ServiceNeeds.Value is FurtherActionByteNeeds))
              {
                this.ServiceNeeds.SetNewFurtherActionByteNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "GLOBAL-SUPERVISION-NEEDS":
              if (!(this.ServiceNeeds.Value is GlobalSupervisionNeeds))
              {
                this.ServiceNeeds.SetNewGlobalSupervisionNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "HARDWARE-TEST-NEEDS":
              if (!(this.ServiceNeeds.Value is HardwareTestNeeds))
              {
                this.ServiceNeeds.SetNewHardwareTestNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "IDS-MGR-CUSTOM-TIMESTAMP-NEEDS":
              if (!(this.ServiceNeeds.Value is IdsMgrCustomTimestampNeeds))
              {
                this.ServiceNeeds.SetNewIdsMgrCustomTimestampNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "IDS-MGR-NEEDS":
              if (!(this.ServiceNeeds.Value is IdsMgrNeeds))
              {
                this.ServiceNeeds.SetNewIdsMgrNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "INDICATOR-STATUS-NEEDS":
              if (!(this.ServiceNeeds.Value is IndicatorStatusNeeds))
              {
                this.ServiceNeeds.SetNewIndicatorStatusNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // The XML name splits the digits with hyphens while the type name runs them together.
            // The case string must match the element's local name exactly, hyphens included.
            case "J-1939-DCM-DM-19-SUPPORT":
              if (!(this.ServiceNeeds.Value is J1939DcmDm19Support))
              {
                this.ServiceNeeds.SetNewJ1939DcmDm19Support();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "J-1939-RM-INCOMING-REQUEST-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is J1939RmIncomingRequestServiceNeeds))
              {
                this.ServiceNeeds.SetNewJ1939RmIncomingRequestServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "J-1939-RM-OUTGOING-REQUEST-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is J1939RmOutgoingRequestServiceNeeds))
              {
                this.ServiceNeeds.SetNewJ1939RmOutgoingRequestServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "NV-BLOCK-NEEDS":
              if (!(this.ServiceNeeds.Value is NvBlockNeeds))
              {
                this.ServiceNeeds.SetNewNvBlockNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-CONTROL-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdControlServiceNeeds))
              {
                this.ServiceNeeds.SetNewObdControlServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-INFO-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdInfoServiceNeeds))
              {
                this.ServiceNeeds.SetNewObdInfoServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-MONITOR-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdMonitorServiceNeeds))
              {
                this.ServiceNeeds.SetNewObdMonitorServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-PID-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdPidServiceNeeds))
              {
                this.ServiceNeeds.SetNewObdPidServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-RATIO-DENOMINATOR-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdRatioDenominatorNeeds))
              {
                this.ServiceNeeds.SetNewObdRatioDenominatorNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "OBD-RATIO-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is ObdRatioServiceNeeds))
              {
                this.ServiceNeeds.SetNewObdRatioServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "SECURE-ON-BOARD-COMMUNICATION-NEEDS":
              if (!(this.ServiceNeeds.Value is SecureOnBoardCommunicationNeeds))
              {
                this.ServiceNeeds.SetNewSecureOnBoardCommunicationNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "SUPERVISED-ENTITY-CHECKPOINT-NEEDS":
              if (!(this.ServiceNeeds.Value is SupervisedEntityCheckpointNeeds))
              {
                this.ServiceNeeds.SetNewSupervisedEntityCheckpointNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "SUPERVISED-ENTITY-NEEDS":
              if (!(this.ServiceNeeds.Value is SupervisedEntityNeeds))
              {
                this.ServiceNeeds.SetNewSupervisedEntityNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "SYNC-TIME-BASE-MGR-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is SyncTimeBaseMgrUserNeeds))
              {
                this.ServiceNeeds.SetNewSyncTimeBaseMgrUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // The V-2-X element names are matched literally against the V2x types below, just like
            // the J-1939 cases above.
            case "V-2-X-DATA-MANAGER-NEEDS":
              if (!(this.ServiceNeeds.Value is V2xDataManagerNeeds))
              {
                this.ServiceNeeds.SetNewV2xDataManagerNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "V-2-X-FAC-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is V2xFacUserNeeds))
              {
                this.ServiceNeeds.SetNewV2xFacUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "V-2-X-M-USER-NEEDS":
              if (!(this.ServiceNeeds.Value is V2xMUserNeeds))
              {
                this.ServiceNeeds.SetNewV2xMUserNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // Vendor-specific needs use the same keep-or-replace rule as the standard needs types.
            case "VENDOR-SPECIFIC-SERVICE-NEEDS":
              if (!(this.ServiceNeeds.Value is VendorSpecificServiceNeeds))
              {
                this.ServiceNeeds.SetNewVendorSpecificServiceNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            case "WARNING-INDICATOR-REQUESTED-BIT-NEEDS":
              if (!(this.ServiceNeeds.Value is WarningIndicatorRequestedBitNeeds))
              {
                this.ServiceNeeds.SetNewWarningIndicatorRequestedBitNeeds();
                this.ServiceNeeds.Value.Uuid.Set((string) null);
              }
              ((ARObject) this.ServiceNeeds.Value).ReadFromXml(element10, ref atElement, protocol);
              break;
            // An unrecognised element name leaves ServiceNeeds untouched, even when clearNonSplits
            // is true.
            default:
              break;
          }
        }
        else if (clearNonSplits && this.ServiceNeeds.Value != null)
          this.ServiceNeeds.Clear();
      }
      else if (clearNonSplits && this.ServiceNeeds.Value != null)
        this.ServiceNeeds.Clear();
      // VariationPoint follows the same reuse-or-create rule as SymbolicNameProps: an existing
      // object is read into, and one is created only when none exists.
      XElement element11 = node.Element(node.Name.Namespace + "VARIATION-POINT");
      if (element11 != null)
      {
        if (this.VariationPoint.Value == null)
          this.VariationPoint.SetNew();
        ((ARObject) this.VariationPoint.Value).ReadFromXml(element11, ref atElement, protocol);
      }
      else
      {
        // When VARIATION-POINT is absent, the method returns if clearing is not allowed or nothing
        // is set. Otherwise, clearing the existing variation point is the last step of the read.
        if (!clearNonSplits || this.VariationPoint.Value == null)
          return;
        this.VariationPoint.Clear();
      }
    }
  }
}
