/*
 * Rebuilds a port prototype's annotations, optional sub-objects and variation point from an XML
 * element, after the base class has read the inherited content from the same node. Each child is
 * looked up by name in a fixed order, so its position in the XML does not matter. The
 * clearNonSplits flag picks the mode. When it is true, existing list items are overwritten in
 * order and extras removed, and absent elements clear their values. When it is false, parsed items
 * are added after existing data and nothing is removed. The atElement counter is passed by
 * reference into every nested read in the order listed.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
   /// <summary>
   /// Base class for all port prototypes.
   /// </summary>
   public abstract partial class PortPrototype : Identifiable, IPortPrototype
   {
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
        // The base read runs first, so inherited content is filled in before any of this class's
        // own children are handled.
        base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
        var ns = node.Name.Namespace;
        XElement xElem = null;
        int n = 0;
        // Each annotation list is fetched once into a local, and every later count, add, lookup
        // and delete for that list uses this reference.
        var stackClientServerAnnotations = ClientServerAnnotations;
        var stackIoHwAbstractionServerAnnotations = IoHwAbstractionServerAnnotations;
        var stackModePortAnnotations = ModePortAnnotations;
        var stackNvDataPortAnnotations = NvDataPortAnnotations;
        var stackParameterPortAnnotations = ParameterPortAnnotations;
        var stackTriggerPortAnnotations = TriggerPortAnnotations;
        if ((xElem = node.Element(ns + "CLIENT-SERVER-ANNOTATIONS")) != null)
        {
          // With clearNonSplits the index starts at 0, so existing items are reused in order.
          // Otherwise it starts at the current count, so no existing item is reused and parsed
          // annotations are added after them.
          n = clearNonSplits ? 0 : stackClientServerAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "CLIENT-SERVER-ANNOTATION"))
          {
            // An index equal to the count means the list has run out of reusable items, so a new
            // one is created; otherwise the item already at that position is read over in place.
            if (stackClientServerAnnotations.Count == n)
            {
              var element = (ARObject)stackClientServerAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackClientServerAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackClientServerAnnotations.Count > n)
          stackClientServerAnnotations.Last().Delete();
        // An existing delegated annotation object is read over in place; a new one is created only
        // when none is set.
        if ((xElem = node.Element(ns + "DELEGATED-PORT-ANNOTATION")) != null)
        {
          if (DelegatedPortAnnotation.Value   == null)
          {
            DelegatedPortAnnotation.SetNew(false);
          }
          var element = (ARObject)DelegatedPortAnnotation.Value;
          element.ReadFromXml(xElem, ref atElement, protocol);
        }
        else if (clearNonSplits &&   DelegatedPortAnnotation.Value   != null)
        {
          DelegatedPortAnnotation.Clear();
        }
        // n must be reset here. Otherwise, when this list's element is missing, the
        // trailing-delete loop would keep as many items as the previous list had imported instead
        // of emptying this one.
        n = 0;
        if ((xElem = node.Element(ns + "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS")) != null)
        {
          n = clearNonSplits ? 0 : stackIoHwAbstractionServerAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "IO-HW-ABSTRACTION-SERVER-ANNOTATION"))
          {
            if (stackIoHwAbstractionServerAnnotations.Count == n)
            {
              var element = (ARObject)stackIoHwAbstractionServerAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackIoHwAbstractionServerAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackIoHwAbstractionServerAnnotations.Count > n)
          stackIoHwAbstractionServerAnnotations.Last().Delete();
        // Same reuse, append and trim pattern as the lists above, applied to mode port
        // annotations.
        n = 0;
        if ((xElem = node.Element(ns + "MODE-PORT-ANNOTATIONS")) != null)
        {
          n = clearNonSplits ? 0 : stackModePortAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "MODE-PORT-ANNOTATION"))
          {
            if (stackModePortAnnotations.Count == n)
            {
              var element = (ARObject)stackModePortAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackModePortAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackModePortAnnotations.Count > n)
          stackModePortAnnotations.Last().Delete();
        // Same reuse, append and trim pattern, applied to NV data port annotations.
        n = 0;
        if ((xElem = node.Element(ns + "NV-DATA-PORT-ANNOTATIONS")) != null)
        {
          n = clearNonSplits ? 0 : stackNvDataPortAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "NV-DATA-PORT-ANNOTATION"))
          {
            if (stackNvDataPortAnnotations.Count == n)
            {
              var element = (ARObject)stackNvDataPortAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackNvDataPortAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackNvDataPortAnnotations.Count > n)
          stackNvDataPortAnnotations.Last().Delete();
        // Same reuse, append and trim pattern, applied to parameter port annotations.
        n = 0;
        if ((xElem = node.Element(ns + "PARAMETER-PORT-ANNOTATIONS")) != null)
        {
          n = clearNonSplits ? 0 : stackParameterPortAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "PARAMETER-PORT-ANNOTATION"))
          {
            if (stackParameterPortAnnotations.Count == n)
            {
              var element = (ARObject)stackParameterPortAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackParameterPortAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackParameterPortAnnotations.Count > n)
          stackParameterPortAnnotations.Last().Delete();
        // PORT-PROTOTYPE-PROPS is a wrapper. The value is read from its first child element,
        // whatever that child's name, and any further children are ignored.
        if ((xElem = node.Element(ns + "PORT-PROTOTYPE-PROPS")) != null)
        {
          if ((xElem = xElem.Elements().FirstOrDefault()) != null)
          {
            if (PortPrototypeProps.Value   == null)
            {
              PortPrototypeProps.SetNew(false);
            }
            var element = (ARObject)PortPrototypeProps.Value;
            element.ReadFromXml(xElem, ref atElement, protocol);
          }
          else if (clearNonSplits &&   PortPrototypeProps.Value   != null)
          {
            PortPrototypeProps.Clear();
          }
        }
        else if (clearNonSplits &&   PortPrototypeProps.Value   != null)
        {
          PortPrototypeProps.Clear();
        }
        // Sender-receiver annotations are not matched by position. With clearNonSplits they are
        // all cleared up front and rebuilt from the XML. Otherwise each parsed annotation is added
        // after the existing ones.
        if (clearNonSplits)
          ((IListDescriptor<ISenderReceiverAnnotation>)SenderReceiverAnnotations).Clear();
        if ((xElem = node.Element(ns + "SENDER-RECEIVER-ANNOTATIONS")) != null)
        {
          foreach (var item in xElem.Elements())
          {
            // The annotation kind is chosen by the local name only, so the child's namespace is
            // not checked. Example: a SENDER-ANNOTATION child adds a sender annotation and
            // RECEIVER-ANNOTATION adds a receiver annotation. Any other child is skipped, and
            // document order is kept in the list.
            switch (item.Name.LocalName)
            {
              case "RECEIVER-ANNOTATION":
                {
                  var element = (ARObject)SenderReceiverAnnotations.AddNewReceiverAnnotation(false);
                  element.ReadFromXml(item, ref atElement, protocol);
                }
                break;
              case "SENDER-ANNOTATION":
                {
                  var element = (ARObject)SenderReceiverAnnotations.AddNewSenderAnnotation(false);
                  element.ReadFromXml(item, ref atElement, protocol);
                }
                break;
              default:
                break;
            }
          }
        }
        // Reset for the same reason as before the IO hardware abstraction list: a missing
        // TRIGGER-PORT-ANNOTATIONS element must leave n at 0 so that clearNonSplits empties this
        // list.
        n = 0;
        if ((xElem = node.Element(ns + "TRIGGER-PORT-ANNOTATIONS")) != null)
        {
          n = clearNonSplits ? 0 : stackTriggerPortAnnotations.Count;
          foreach (var item in xElem.Elements(xElem.Name.Namespace + "TRIGGER-PORT-ANNOTATION"))
          {
            if (stackTriggerPortAnnotations.Count == n)
            {
              var element = (ARObject)stackTriggerPortAnnotations.AddNew(false);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            else
            {
              var element = (ARObject)stackTriggerPortAnnotations.ElementAt(n);
              element.ReadFromXml(item, ref atElement, protocol);
            }
            ++n;
          }
        }
        // Existing list data is first beyond last imported item.
        // Delete dispensable list data.
        while (clearNonSplits && stackTriggerPortAnnotations.Count > n)
          stackTriggerPortAnnotations.Last().Delete();
        // The variation point follows the same rule as the delegated annotation. It is read into
        // an existing object or a newly created one, and cleared only when the element is absent
        // and clearNonSplits is set.
        if ((xElem = node.Element(ns + "VARIATION-POINT")) != null)
        {
          if (VariationPoint.Value   == null)
          {
            VariationPoint.SetNew(false);
          }
          var element = (ARObject)VariationPoint.Value;
          element.ReadFromXml(xElem, ref atElement, protocol);
        }
        else if (clearNonSplits &&   VariationPoint.Value   != null)
        {
          VariationPoint.Clear();
        }
      }
   }
}
