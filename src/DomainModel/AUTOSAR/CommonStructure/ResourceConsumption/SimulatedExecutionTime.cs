namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
   using System;
   using System.CodeDom.Compiler;
   using System.Collections.Generic;
   using System.Linq;
   using System.Runtime.Serialization;
   using System.Xml;
   using System.Xml.Linq;

   [ContextIDAttribute(101, 700, 339)]
   [DataContract(IsReference = true)]
   public class SimulatedExecutionTime : ExecutionTime, ISimulatedExecutionTime
   {
      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> maximumExecutionTimeDescriptor;

      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> minimumExecutionTimeDescriptor;

      [GeneratedCode("AR", "")]
      [DataMember(IsRequired = false, EmitDefaultValue = false)]
      private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> nominalExecutionTimeDescriptor;

      [GeneratedCode("AR", "")]
      public SimulatedExecutionTime(BaseElement owner)
         : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
      {
      }

      [GeneratedCode("AR", "")]
      private static string DefaultName { get { return "SimulatedExecutionTime"; }
      }

      [GeneratedCode("AR", "")]
      public SimulatedExecutionTime(string name, BaseElement owner)
         : base(name, owner)
      {
      }

      [GeneratedCode("AR", "")]
      protected SimulatedExecutionTime(SimulatedExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IMultidimensionalTime> MaximumExecutionTime
      {
         get
         {
            maximumExecutionTimeDescriptor = maximumExecutionTimeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
            if (!maximumExecutionTimeDescriptor.IsInitialized)
            {
               maximumExecutionTimeDescriptor.Initialize(this, MaximumExecutionTimeStatic, () => new MultidimensionalTime(this), true, false, null, null);
            }

            return maximumExecutionTimeDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic MaximumExecutionTimeStatic
      {
         get
         {
            IPropertyDescriptorStatic result = SimulatedExecutionTimeStatic.MaximumExecutionTime;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("MaximumExecutionTime");
               SimulatedExecutionTimeStatic.MaximumExecutionTime = result;
            }
    
            return result;
         }
      }

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IMultidimensionalTime> MinimumExecutionTime
      {
         get
         {
            minimumExecutionTimeDescriptor = minimumExecutionTimeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
            if (!minimumExecutionTimeDescriptor.IsInitialized)
            {
               minimumExecutionTimeDescriptor.Initialize(this, MinimumExecutionTimeStatic, () => new MultidimensionalTime(this), true, false, null, null);
            }

            return minimumExecutionTimeDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic MinimumExecutionTimeStatic
      {
         get
         {
            IPropertyDescriptorStatic result = SimulatedExecutionTimeStatic.MinimumExecutionTime;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("MinimumExecutionTime");
               SimulatedExecutionTimeStatic.MinimumExecutionTime = result;
            }
    
            return result;
         }
      }

      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<IMultidimensionalTime> NominalExecutionTime
      {
         get
         {
            nominalExecutionTimeDescriptor = nominalExecutionTimeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
            if (!nominalExecutionTimeDescriptor.IsInitialized)
            {
               nominalExecutionTimeDescriptor.Initialize(this, NominalExecutionTimeStatic, () => new MultidimensionalTime(this), true, false, null, null);
            }

            return nominalExecutionTimeDescriptor;
         }
      }

      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic NominalExecutionTimeStatic
      {
         get
         {
            IPropertyDescriptorStatic result = SimulatedExecutionTimeStatic.NominalExecutionTime;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("NominalExecutionTime");
               SimulatedExecutionTimeStatic.NominalExecutionTime = result;
            }
    
            return result;
         }
      }

      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new SimulatedExecutionTime(this, newOwner, copyProtocol);
      }

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement element;
         if ((element = node.Element(node.Name.Namespace + "MAXIMUM-EXECUTION-TIME")) != null)
         {
            if (MaximumExecutionTime.Value == null)
            {
               MaximumExecutionTime.SetNew(false);
            }

            ((ARObject)(object)MaximumExecutionTime.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && MaximumExecutionTime.Value != null)
         {
            MaximumExecutionTime.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "MINIMUM-EXECUTION-TIME")) != null)
         {
            if (MinimumExecutionTime.Value == null)
            {
               MinimumExecutionTime.SetNew(false);
            }

            ((ARObject)(object)MinimumExecutionTime.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && MinimumExecutionTime.Value != null)
         {
            MinimumExecutionTime.Clear();
         }

         if ((element = node.Element(node.Name.Namespace + "NOMINAL-EXECUTION-TIME")) != null)
         {
            if (NominalExecutionTime.Value == null)
            {
               NominalExecutionTime.SetNew(false);
            }

            ((ARObject)(object)NominalExecutionTime.Value).ReadFromXml(element, ref atElement, protocol, true);
         }
         else if (clearNonSplits && NominalExecutionTime.Value != null)
         {
            NominalExecutionTime.Clear();
         }
      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         splitKeyList = new HashSet<IBaseDescriptor>();
         ((ARObject)this).FillSplitKeyList(splitKeyList);

         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (MaximumExecutionTime.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MaximumExecutionTime)))
            {
               writer.WriteStartElement("MAXIMUM-EXECUTION-TIME");
               ((IARObject)MaximumExecutionTime.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }

         if (MinimumExecutionTime.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MinimumExecutionTime)))
            {
               writer.WriteStartElement("MINIMUM-EXECUTION-TIME");
               ((IARObject)MinimumExecutionTime.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }

         if (NominalExecutionTime.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(NominalExecutionTime)))
            {
               writer.WriteStartElement("NOMINAL-EXECUTION-TIME");
               ((IARObject)NominalExecutionTime.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
      }

      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(ShortName);
         splitKeyList.Add(VariationPoint);
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(MaximumExecutionTime))
         {
            MaximumExecutionTime.Clear();
         }

         if (!splitKeyList.Contains(MinimumExecutionTime))
         {
            MinimumExecutionTime.Clear();
         }

         if (!splitKeyList.Contains(NominalExecutionTime))
         {
            NominalExecutionTime.Clear();
         }
      }

      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }

         if (!splitKeyList.Contains("MAXIMUM-EXECUTION-TIME") && (node.Element(node.Name.Namespace + "MAXIMUM-EXECUTION-TIME") != null))
         {
            return true;
         }

         if (!splitKeyList.Contains("MINIMUM-EXECUTION-TIME") && (node.Element(node.Name.Namespace + "MINIMUM-EXECUTION-TIME") != null))
         {
            return true;
         }

         if (!splitKeyList.Contains("NOMINAL-EXECUTION-TIME") && (node.Element(node.Name.Namespace + "NOMINAL-EXECUTION-TIME") != null))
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

         if (!splitKeyList.Contains(MaximumExecutionTime) && MaximumExecutionTime.Value != null)
         {
            return true;
         }

         if (!splitKeyList.Contains(MinimumExecutionTime) && MinimumExecutionTime.Value != null)
         {
            return true;
         }

         if (!splitKeyList.Contains(NominalExecutionTime) && NominalExecutionTime.Value != null)
         {
            return true;
         }

         return false;
      }

      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string resultSplitKey = string.Empty;
         string xValue_ShortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
         string splitKeyDataType;
         if (!string.IsNullOrEmpty(xValue_ShortName))
         {
            resultSplitKey = xValue_ShortName;
         }

         string variationPointSplitKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
         if (!string.IsNullOrEmpty(variationPointSplitKey))
         {
            resultSplitKey = resultSplitKey + ",";
            splitKeyDataType = variationPointSplitKey;
            resultSplitKey = resultSplitKey + splitKeyDataType;
         }

         return resultSplitKey;
      }

      public override string SplitKey()
      {
         string resultSplitKey = string.Empty;
         string splitKeyDataType;
         if (!string.IsNullOrEmpty(ShortName.Value))
         {
            resultSplitKey = ShortName.Value;
         }

         string variationPointSplitKey = VariationPoint.Value?.ShortLabel.Value;
         if (!string.IsNullOrEmpty(variationPointSplitKey))
         {
            resultSplitKey = resultSplitKey + ",";
            splitKeyDataType = variationPointSplitKey;
            resultSplitKey = resultSplitKey + splitKeyDataType;
         }

         return resultSplitKey;
      }

      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();

         VariationPoint.Value?.DeleteNonSplitProperties();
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
