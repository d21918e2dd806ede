using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
   [DataContract(IsReference = true)]
   [ContextIDAttribute(101, 700, 444)]
   public class RptContainer : Identifiable, IRptContainer
   {
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRef> byPassPointIrefsDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      private ARSplittableListDescriptor<IRptProfile> explicitRptProfileSelectionRefsDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRptContainer, RptContainer> rptContainersDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IRptExecutableEntityProperties, RptExecutableEntityProperties> rptExecutableEntityPropertiesDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRptHook, RptHook> rptHooksDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy> rptImplPolicyDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IRptSwPrototypingAccess, RptSwPrototypingAccess> rptSwPrototypingAccessDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      [DataMember(EmitDefaultValue=false, IsRequired=false)]
      private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
      
      [TransientField]
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
      
      [TransientField]
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public RptContainer(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) :
         this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
      {
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      static string DefaultName
      {
        get{
            return "RptContainer";
        }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public RptContainer(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) :
         base(name, owner)
      {
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      protected RptContainer(RptContainer source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) :
         base(source, newOwner, copyProtocol)
      {
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAnyInstanceRef> ByPassPointIrefs
      {
         get
         {
            this.byPassPointIrefsDescriptor = this.byPassPointIrefsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAnyInstanceRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRef>();
            if (!byPassPointIrefsDescriptor.IsInitialized)
            {
                byPassPointIrefsDescriptor.Initialize(
                   this,
                   ByPassPointIrefsStatic,
                   delegate()
                   {
                      return new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRef(this);
                   },
                   true,
                   0,
                   byte.MaxValue,
                   false,
                   null,
                   null,
                   null,
                   null);
            }
            return byPassPointIrefsDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IListDescriptorStatic ByPassPointIrefsStatic
      {
         get
         {
            return RptContainerStatic.ByPassPointIrefs
                     ?? (RptContainerStatic.ByPassPointIrefs = new ListDescriptorStatic("ByPassPointIrefs"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public IARSplittableListDescriptor<IRptProfile> ExplicitRptProfileSelectionRefs
      {
         get
         {
            this.explicitRptProfileSelectionRefsDescriptor = this.explicitRptProfileSelectionRefsDescriptor ?? new ARSplittableListDescriptor<IRptProfile>();
            if (!explicitRptProfileSelectionRefsDescriptor.IsInitialized)
            {
                explicitRptProfileSelectionRefsDescriptor.Initialize(
                   this,
                   ExplicitRptProfileSelectionRefsStatic,
                   true,
                   0,
                   byte.MaxValue,
                   false,
                   false,
                   false,
                   null,
                   null,
                   null,
                   null);
            }
            return explicitRptProfileSelectionRefsDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IListDescriptorStatic ExplicitRptProfileSelectionRefsStatic
      {
         get
         {
            return RptContainerStatic.ExplicitRptProfileSelectionRefs
                     ?? (RptContainerStatic.ExplicitRptProfileSelectionRefs = new ListDescriptorStatic("ExplicitRptProfileSelectionRefs"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateableListDescriptor<IRptContainer> RptContainers
      {
         get
         {
            rptContainersDescriptor = rptContainersDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRptContainer, RptContainer>();
            if (!rptContainersDescriptor.IsInitialized)
            {
                rptContainersDescriptor.Initialize(
                   this,
                   RptContainersStatic,
                   delegate()
                   {
                       return new RptContainer(
                          torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(this, DefaultName, null),
                          this);
                   },
                   true,
                   0,
                   byte.MaxValue,
                   false,
                   null,
                   null,
                   null,
                   null);
            }
            return rptContainersDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IListDescriptorStatic RptContainersStatic
      {
         get
         {
            return RptContainerStatic.RptContainers
                     ?? (RptContainerStatic.RptContainers = new ListDescriptorStatic("RptContainers"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateablePropertyDescriptor<IRptExecutableEntityProperties> RptExecutableEntityProperties
      {
         get
         {
            rptExecutableEntityPropertiesDescriptor = rptExecutableEntityPropertiesDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IRptExecutableEntityProperties, RptExecutableEntityProperties>();
            if (!rptExecutableEntityPropertiesDescriptor.IsInitialized)
            {
                rptExecutableEntityPropertiesDescriptor.Initialize(
                   this,
                   RptExecutableEntityPropertiesStatic,
                   delegate()
                   {
                      return new RptExecutableEntityProperties(this);
                   },
                   true,
                   false,
                   null,
                   null);
            }
            return rptExecutableEntityPropertiesDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IPropertyDescriptorStatic RptExecutableEntityPropertiesStatic
      {
         get
         {
            return RptContainerStatic.RptExecutableEntityProperties
                     ?? (RptContainerStatic.RptExecutableEntityProperties = new PropertyDescriptorStatic("RptExecutableEntityProperties"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateableListDescriptor<IRptHook> RptHooks
      {
         get
         {
            rptHooksDescriptor = rptHooksDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRptHook, RptHook>();
            if (!rptHooksDescriptor.IsInitialized)
            {
                rptHooksDescriptor.Initialize(
                   this,
                   RptHooksStatic,
                   delegate()
                   {
                      return new RptHook(this);
                   },
                   true,
                   0,
                   byte.MaxValue,
                   false,
                   null,
                   null,
                   null,
                   null);
            }
            return rptHooksDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IListDescriptorStatic RptHooksStatic
      {
         get
         {
            return RptContainerStatic.RptHooks
                     ?? (RptContainerStatic.RptHooks = new ListDescriptorStatic("RptHooks"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateablePropertyDescriptor<IRptImplPolicy> RptImplPolicy
      {
         get
         {
            rptImplPolicyDescriptor = rptImplPolicyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy>();
            if (!rptImplPolicyDescriptor.IsInitialized)
            {
                rptImplPolicyDescriptor.Initialize(
                   this,
                   RptImplPolicyStatic,
                   delegate()
                   {
                      return new RptImplPolicy(this);
                   },
                   true,
                   false,
                   null,
                   null);
            }
            return rptImplPolicyDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IPropertyDescriptorStatic RptImplPolicyStatic
      {
         get
         {
            return RptContainerStatic.RptImplPolicy
                     ?? (RptContainerStatic.RptImplPolicy = new PropertyDescriptorStatic("RptImplPolicy"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateablePropertyDescriptor<IRptSwPrototypingAccess> RptSwPrototypingAccess
      {
         get
         {
            rptSwPrototypingAccessDescriptor = rptSwPrototypingAccessDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IRptSwPrototypingAccess, RptSwPrototypingAccess>();
            if (!rptSwPrototypingAccessDescriptor.IsInitialized)
            {
                rptSwPrototypingAccessDescriptor.Initialize(
                   this,
                   RptSwPrototypingAccessStatic,
                   delegate()
                   {
                      return new RptSwPrototypingAccess(this);
                   },
                   true,
                   false,
                   null,
                   null);
            }
            return rptSwPrototypingAccessDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IPropertyDescriptorStatic RptSwPrototypingAccessStatic
      {
         get
         {
            return RptContainerStatic.RptSwPrototypingAccess
                     ?? (RptContainerStatic.RptSwPrototypingAccess = new PropertyDescriptorStatic("RptSwPrototypingAccess"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
      {
         get
         {
            variationPointDescriptor = variationPointDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
            if (!variationPointDescriptor.IsInitialized)
            {
                variationPointDescriptor.Initialize(
                   this,
                   VariationPointStatic,
                   delegate()
                   {
                      return new VariationPoint(this);
                   },
                   true,
                   false,
                   null,
                   null);
            }
            return variationPointDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public static IPropertyDescriptorStatic VariationPointStatic
      {
         get
         {
            return RptContainerStatic.VariationPoint
                     ?? (RptContainerStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
         }
      }
      
      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!this.IsSplitable)
         {
            yield break;
         }
      
         foreach (var split in base.GetSplittables())
         {
            yield return split;
         }
      
         foreach (var split in ByPassPointIrefs)
         {
            yield return split;
         }
      
         foreach (var split in RptContainers)
         {
            yield return split;
         }
      
         foreach (var split in RptHooks)
         {
            yield return split;
         }
      }
      
      public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
      {
         foreach (var split in base.GetSplittableReferenceDescriptors())
         {
            yield return split;
         }
      
         yield return ExplicitRptProfileSelectionRefs;
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AR","")]
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         return new RptContainer(this, newOwner, copyProtocol);
      }
      
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement xElement;
         if ((xElement = node.Element(node.Name.Namespace + "BY-PASS-POINT-IREFS")) != null)
         {
            var protocol_ = ReferrablesDictionary.InitializeSplittable(ByPassPointIrefs);
            int idx_ = 0;
            int oldIdx = 0;
            foreach (XElement innernode in xElement.Elements(xElement.Name.Namespace + "BY-PASS-POINT-IREF"))
            {
               ARObject item = (ARObject)protocol_.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRef.ParseSplitKey(this, innernode), ref oldIdx);
               if (item == null)
               {
                  item = (ARObject)ByPassPointIrefs.AddNew(false);
                  protocol_.AddSplittable((ISplitCarrier)item);
               }
               item.TouchedByXmlRead = true;
               item.ReadFromXml(innernode, ref atElement, protocol, true);
               if (!ByPassPointIrefs.IsDefaultSorting && idx_ != oldIdx)
               {
                  if (ByPassPointIrefs.TryMove((torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRef)item, idx_))
                  {
                     protocol_.Move(oldIdx, idx_);
                  }
               }
               ++idx_;
            }
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(ByPassPointIrefs, true);
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            ExplicitRptProfileSelectionRefs.Clear();
         }
         if ((xElement = node.Element(node.Name.Namespace + "EXPLICIT-RPT-PROFILE-SELECTION-REFS")) != null)
         {
            foreach (XElement innernode in xElement.Elements(xElement.Name.Namespace + "EXPLICIT-RPT-PROFILE-SELECTION-REF"))
            {
               protocol.HandleAutosarReference(innernode, ExplicitRptProfileSelectionRefs);
            }
         }
         if ((xElement = node.Element(node.Name.Namespace + "RPT-CONTAINERS")) != null)
         {
            var protocol_ = ReferrablesDictionary.InitializeSplittable(RptContainers);
            int idx_ = 0;
            int oldIdx = 0;
            foreach (XElement innernode in xElement.Elements(xElement.Name.Namespace + "RPT-CONTAINER"))
            {
               ARObject item = (ARObject)protocol_.TryGetByKey(ParseSplitKey(this, innernode), ref oldIdx);
               if (item == null)
               {
                  item = (ARObject)RptContainers.AddNew(false);
                  ((IIdentifiable)item).Uuid.Set(null);
                  protocol_.AddSplittable((ISplitCarrier)item);
               }
               item.TouchedByXmlRead = true;
               item.ReadFromXml(innernode, ref atElement, protocol, true);
               if (!RptContainers.IsDefaultSorting && idx_ != oldIdx)
               {
                  if (RptContainers.TryMove((RptContainer)item, idx_))
                  {
                     protocol_.Move(oldIdx, idx_);
                  }
               }
               ++idx_;
            }
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(RptContainers, true);
         }
         if ((xElement = node.Element(node.Name.Namespace + "RPT-EXECUTABLE-ENTITY-PROPERTIES")) != null)
         {
            if (this.RptExecutableEntityProperties.Value == null)
            {
                this.RptExecutableEntityProperties.SetNew(false);
            }
            ((ARObject)this.RptExecutableEntityProperties.Value).ReadFromXml(xElement, ref atElement, protocol, true);
         }
         else if (clearNonSplits && this.RptExecutableEntityProperties.Value != null)
         {
             this.RptExecutableEntityProperties.Clear();
         }
         if ((xElement = node.Element(node.Name.Namespace + "RPT-HOOKS")) != null)
         {
            var protocol_ = ReferrablesDictionary.InitializeSplittable(RptHooks);
            int idx_ = 0;
            int oldIdx = 0;
            foreach (XElement innernode in xElement.Elements(xElement.Name.Namespace + "RPT-HOOK"))
            {
               ARObject item = (ARObject)protocol_.TryGetByKey(RptHook.ParseSplitKey(this, innernode), ref oldIdx);
               if (item == null)
               {
                  item = (ARObject)RptHooks.AddNew(false);
                  protocol_.AddSplittable((ISplitCarrier)item);
               }
               item.TouchedByXmlRead = true;
               item.ReadFromXml(innernode, ref atElement, protocol, true);
               if (!RptHooks.IsDefaultSorting && idx_ != oldIdx)
               {
                  if (RptHooks.TryMove((RptHook)item, idx_))
                  {
                     protocol_.Move(oldIdx, idx_);
                  }
               }
               ++idx_;
            }
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.DeleteUntouched(RptHooks, true);
         }
         if ((xElement = node.Element(node.Name.Namespace + "RPT-IMPL-POLICY")) != null)
         {
            if (this.RptImplPolicy.Value == null)
            {
                this.RptImplPolicy.SetNew(false);
            }
            ((ARObject)this.RptImplPolicy.Value).ReadFromXml(xElement, ref atElement, protocol, true);
         }
         else if (clearNonSplits && this.RptImplPolicy.Value != null)
         {
             this.RptImplPolicy.Clear();
         }
         if ((xElement = node.Element(node.Name.Namespace + "RPT-SW-PROTOTYPING-ACCESS")) != null)
         {
            if (this.RptSwPrototypingAccess.Value == null)
            {
                this.RptSwPrototypingAccess.SetNew(false);
            }
            ((ARObject)this.RptSwPrototypingAccess.Value).ReadFromXml(xElement, ref atElement, protocol, true);
         }
         else if (clearNonSplits && this.RptSwPrototypingAccess.Value != null)
         {
             this.RptSwPrototypingAccess.Clear();
         }
         if ((xElement = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
         {
            if (this.VariationPoint.Value == null)
            {
                this.VariationPoint.SetNew(false);
            }
            ((ARObject)this.VariationPoint.Value).ReadFromXml(xElement, ref atElement, protocol, true);
         }
         else if (clearNonSplits && this.VariationPoint.Value != null)
         {
             this.VariationPoint.Clear();
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("ARXML","")]
      public override void WriteToXml(XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
         ((ARObject)this).FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (ByPassPointIrefs.Count > 0)
         {
            if (!this.IsSplitable || autosarProjectFile == null
                  || ByPassPointIrefs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
               writer.WriteStartElement("BY-PASS-POINT-IREFS");
               foreach (var innerElement in ByPassPointIrefs)
               {
                  if (!this.IsSplitable || autosarProjectFile == null
                       || innerElement.BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     writer.WriteStartElement("BY-PASS-POINT-IREF");
                     ((IARObject)innerElement).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                     writer.WriteEndElement();
                  }
               }
               writer.WriteEndElement();
            }
         }
         if (ExplicitRptProfileSelectionRefs.AUTOSARReferences.Any()
                 &&  ExplicitRptProfileSelectionRefs.WriteReference(autosarProjectFile))
         {
            writer.WriteStartElement("EXPLICIT-RPT-PROFILE-SELECTION-REFS");
            foreach (var reference in ExplicitRptProfileSelectionRefs.SplittableAutosarReferences)
            {
               if (!String.IsNullOrEmpty(reference.ExportInformation.Path))
               {
                  if (autosarProjectFile == null || !this.IsSplitable
                        || reference.BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.WriteObjectReference(
                          writer,
                          reference,
                          "EXPLICIT-RPT-PROFILE-SELECTION-REF");
                  }
               }
            }
            writer.WriteEndElement();
         }
         if (RptContainers.Count > 0)
         {
            if (!this.IsSplitable || autosarProjectFile == null
                  || RptContainers.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
               writer.WriteStartElement("RPT-CONTAINERS");
               foreach (var innerElement in RptContainers)
               {
                  if (!this.IsSplitable || autosarProjectFile == null
                       || innerElement.BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     writer.WriteStartElement("RPT-CONTAINER");
                     ((IARObject)innerElement).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                     writer.WriteEndElement();
                  }
               }
               writer.WriteEndElement();
            }
         }
         if (this.RptExecutableEntityProperties.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RptExecutableEntityProperties)))
            {
               writer.WriteStartElement("RPT-EXECUTABLE-ENTITY-PROPERTIES");
               ((IARObject)this.RptExecutableEntityProperties.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (RptHooks.Count > 0)
         {
            if (!this.IsSplitable || autosarProjectFile == null
                  || RptHooks.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
            {
               writer.WriteStartElement("RPT-HOOKS");
               foreach (var innerElement in RptHooks)
               {
                  if (!this.IsSplitable || autosarProjectFile == null
                       || innerElement.BelongsToAutosarProjectFile(autosarProjectFile))
                  {
                     writer.WriteStartElement("RPT-HOOK");
                     ((IARObject)innerElement).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                     writer.WriteEndElement();
                  }
               }
               writer.WriteEndElement();
            }
         }
         if (this.RptImplPolicy.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RptImplPolicy)))
            {
               writer.WriteStartElement("RPT-IMPL-POLICY");
               ((IARObject)this.RptImplPolicy.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (this.RptSwPrototypingAccess.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RptSwPrototypingAccess)))
            {
               writer.WriteStartElement("RPT-SW-PROTOTYPING-ACCESS");
               ((IARObject)this.RptSwPrototypingAccess.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
         if (this.VariationPoint.Value != null)
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
            {
               writer.WriteStartElement("VARIATION-POINT");
               ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
               writer.WriteEndElement();
            }
         }
      }
      
      protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
      {
         base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
         if (action == NotifyCollectionChangedAction.Reset)
         {
            if (descriptor == ByPassPointIrefs
                  || descriptor == ExplicitRptProfileSelectionRefs
                  || descriptor == RptContainers
                  || descriptor == RptHooks
                  )
            {
               ((ARObject)this).InternalFireStructureChangedToAutosarProjectFiles();
            }
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
         get
         {
            this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
                autosarProjectFileRefsDescriptor.Initialize(
                   this,
                   AutosarProjectFileRefsStatic
                   , true
);
            }
            return autosarProjectFileRefsDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
         get
         {
            return RptContainerStatic.AutosarProjectFileRefs
                     ?? (RptContainerStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
         get
         {
            return RptContainerStatic.ActiveSplitCarrierRef
                     ?? (RptContainerStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
         get
         {
            this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
                mainSplitCarrierRefDescriptor.Initialize(
                   this,
                   MainSplitCarrierRefStatic
                   , false
                   , false
                   , null
                   , this.CheckSetMainSplitCarrierRef
);
            }
            return mainSplitCarrierRefDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
         get
         {
            return RptContainerStatic.MainSplitCarrierRef
                     ?? (RptContainerStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
         get
         {
            return RptContainerStatic.ReadableSplitKey
                     ?? (RptContainerStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
         get
         {
            this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
                uniqueAutosarProjectFileAssignmentDescriptor.Initialize(
                   this,
                   CollectableElement.UniqueAutosarProjectFileAssignmentStatic,
                   delegate()
                   {
                      return this.HasUniqueAutosarProjectFile();
                   }
, false, null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
         get
         {
            return CollectableElementStatic.UniqueAutosarProjectFileAssignment
                     ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if (!this.AutosarProjectFileRefs.Any() && this.IsSplitable)
         {
            return base.GetAutosarProjectFileRefs();
         }
         return this.AutosarProjectFileRefs;
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
         return this.GetAutosarProjectFileRefs().Contains(file);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToAutosarProjectFile(this, source, target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.AddSplitToAutosarProjectFile(this, target, null, new Guid());
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.GetAutosarProjectFileForNewSplittable(this);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier
      {
         get
         {
            return this.Owner as ISplitCarrier;
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
         this.AutosarProjectFileRefs.Add(target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
         this.AutosarProjectFileRefs.Remove(target);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
         return this.AutosarProjectFileRefs;
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
         if (this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
         }
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
         foreach (IAutosarProjectFile autosarProjectFile in this.GetAutosarProjectFileRefs())
         {
             autosarProjectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         this.AutosarProjectFileRefs.Clear();
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
         if (this.Owner != null && this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
         }
         return base.TrySetOwner(value);
      }
      
      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
         if (this.IsSplitable)
         {
            torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this);
         }
      }
      
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
      
         if (!splitKeyList.Contains(this.RptExecutableEntityProperties))
         {
             this.RptExecutableEntityProperties.Clear();
         }
      
         if (!splitKeyList.Contains(this.RptImplPolicy))
         {
             this.RptImplPolicy.Clear();
         }
      
         if (!splitKeyList.Contains(this.RptSwPrototypingAccess))
         {
             this.RptSwPrototypingAccess.Clear();
         }
      
         if (!splitKeyList.Contains(this.VariationPoint))
         {
             this.VariationPoint.Clear();
         }
      }
      
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
      
         if (!splitKeyList.Contains("RPT-EXECUTABLE-ENTITY-PROPERTIES") && (node.Element(node.Name.Namespace + "RPT-EXECUTABLE-ENTITY-PROPERTIES") != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains("RPT-IMPL-POLICY") && (node.Element(node.Name.Namespace + "RPT-IMPL-POLICY") != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains("RPT-SW-PROTOTYPING-ACCESS") && (node.Element(node.Name.Namespace + "RPT-SW-PROTOTYPING-ACCESS") != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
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
      
         if (!splitKeyList.Contains(this.RptExecutableEntityProperties) && (this.RptExecutableEntityProperties.Value != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains(this.RptImplPolicy) && (this.RptImplPolicy.Value != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains(this.RptSwPrototypingAccess) && (this.RptSwPrototypingAccess.Value != null))
         {
            return true;
         }
      
         if (!splitKeyList.Contains(this.VariationPoint) && (this.VariationPoint.Value != null))
         {
            return true;
         }
      
         return false;
      }
      
      public override bool IsSplitable
      {
         get
         {
            return Owner != null ? Owner.IsSplitable : false;
         }
      }
      
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         splitKeyList.Add(this.ShortName);
         splitKeyList.Add(this.VariationPoint);
      }
      
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         string key = String.Empty;
         string part;
      
         part = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
         if (!String.IsNullOrEmpty(part))
         {
             key = part;
         }
      
         part = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
         if (!String.IsNullOrEmpty(part))
         {
             key += "," + part;
         }
      
         return key;
      }
      
      public override string SplitKey()
      {
         string key = String.Empty;
         string part;
      
         part = this.ShortName.Value;
         if (!String.IsNullOrEmpty(part))
         {
             key = part;
         }
      
         part = this.VariationPoint.Value?.ShortLabel.Value;
         if (!String.IsNullOrEmpty(part))
         {
             key += "," + part;
         }
      
         return key;
      }
      
      protected override void DeleteNonSplitPropertiesSpecialHandling()
      {
         base.DeleteNonSplitPropertiesSpecialHandling();
         ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
      }
      
      protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
      {
         var descriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
      
         if (this.VariationPoint.Value != null)
         {
            descriptors.Add(VariationPoint.Value.ShortLabel);
         }
      
         return descriptors;
      }
      
      public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
      {
         get
         {
            foreach (var descriptor in base.SplittableListDescriptors)
            {
               yield return descriptor;
            }
      
            yield return ByPassPointIrefs;
      
            yield return ExplicitRptProfileSelectionRefs;
      
            yield return RptContainers;
      
            yield return RptHooks;
          }
       }
   }
}
