using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.SynchronizationPointConstraint.SynchronizationPointConstraintSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.TimingConstraint.EOCEventRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.InstanceEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInSystemInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping.InstanceRefs.RteEventInCompositionInstanceRefSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
   [DataContract(IsReference = true)]
   [ContextID(101, 700, 300)]
   public class BackgroundEvent : RTEEvent, IBackgroundEvent

   {
      
      protected override bool IsCompatibleTypeSpecific(IRTEEvent event2)
      {
         return true;
      }

      protected override void GetCompatibilityHashCodeTypeSpecific(ref System.HashCode hashCode)
      {
      }

      [GeneratedCode("AR", "")]
      public BackgroundEvent(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
      {
      }

      [GeneratedCode("AR", "")]
      private static string DefaultName { get { return "BackgroundEvent"; } }

      [GeneratedCode("AR", "")]
      public BackgroundEvent(string name, BaseElement owner) : base(name, owner)
      {
      }

      
      [GeneratedCode("AR", "")]
      protected BackgroundEvent(BackgroundEvent source, 
                                     IBaseElement newOwner, 
                                     ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, 
                                                       ICopyProtocol copyProtocol)
      {
         return new BackgroundEvent(this, newOwner, copyProtocol);
      }

      public override string GetActivationInfo()
      {
         return string.Empty;
      }

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      }

      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      { 
         splitKeyList.Add(ShortName);
         splitKeyList.Add(VariationPoint);
      }

      public static string ParseSplitKey(ARObject owner, XElement node)
      { 
        string defaultSplitKey = string.Empty; 
        XElement shortNameNode = node.Element(node.Name.Namespace + "SHORT-NAME");
        string shortNameNodeValue = shortNameNode?.Value;
        if (!string.IsNullOrEmpty(shortNameNodeValue))
        {
           defaultSplitKey = shortNameNodeValue;
        }
        XElement variationPointNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
        XElement variationPointNodeShortlabel = variationPointNode?.Element(node.Name.Namespace + "SHORT-LABEL");
        string variationPointShortLabelValue = variationPointNodeShortlabel?.Value;
        if (!string.IsNullOrEmpty(variationPointShortLabelValue))
        {
            defaultSplitKey += "," + variationPointShortLabelValue;
        }
        return defaultSplitKey;
      }

      public override string SplitKey()
      { 
        string defaultSplitKey = string.Empty; 
        string shortNameValue;
        if(!string.IsNullOrEmpty(shortNameValue = ShortName.Value))
        {
           defaultSplitKey = shortNameValue;
        }
        string variationPointNodeShortlabelValue = VariationPoint.Value?.ShortLabel.Value;
        if (!string.IsNullOrEmpty(variationPointNodeShortlabelValue))
        {
            defaultSplitKey += "," + variationPointNodeShortlabelValue;
        }
        return defaultSplitKey;
      }

      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
        ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
      }

      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         HashSet<IBaseDescriptor> result = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
         if (VariationPoint.Value != null)
         {
            result.Add(VariationPoint.Value.ShortLabel);
         }
         return result;
      }
   }   
}
