using torneTec.ZalmeRa.DomainModel.AUTOSAR.CodingGuidelines;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataTypes.DataPrototypesInCompositions;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataTypes.RecordTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUConfiguration.AbstractSwCluster;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUConfiguration.Bsw.Bsw;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUConfiguration.OsConfiguration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Autosar;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ChangeNotificationAggregation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.TPS;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ModeManagement;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.Profiles.ApplicationProfile;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.Profiles.SynchronizationTimingConstraintProfile;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.DeployableElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.GeneralFeature;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.Identifier;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.Template;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.TimingModes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.TPS.UnitGroup;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardInterfaces.IEEE_1722_TLS;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Timing.Events;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Timing.ModeHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Timing.ModeHandling.AUTOSAR42;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Timing.TimingConstraints;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
   /// <summary>
   /// The RuleBasedValueSpecification contains the information associated to a value being computed according to rules.
      /// </summary>
   [ContextID(101, 700, 397)]
   [System.Runtime.Serialization.DataContract(IsReference = true)]
   public class RuleBasedValueSpecification : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRuleBasedValueSpecification
   {
      [GeneratedCode("AR", "")]
      public RuleBasedValueSpecification(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner)
         : base(owner)
      {
      }
      
      [GeneratedCode("AR", "")]
      protected RuleBasedValueSpecification(torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.RuleBasedValueSpecification source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
         : base(source, newOwner, copyProtocol)
      {
      }
      
      [GeneratedCode("AR", "")]
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> ruleBlueprintValueDescriptor;
      
      /// <summary>
      /// The RULE-BLUEPRINT-VALUE defines the value of the Rule in such a way as to allow the computation of the value.
      /// </summary>
      [GeneratedCode("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> RuleBlueprintValue
      {
         get
         {
            this.ruleBlueprintValueDescriptor = this.ruleBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.ruleBlueprintValueDescriptor.IsInitialized)
            {
               this.ruleBlueprintValueDescriptor.Initialize(this, RuleBasedValueSpecification.RuleBlueprintValueStatic, true);
            }
            return this.ruleBlueprintValueDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for RuleBlueprintValue.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RuleBlueprintValueStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.RuleBlueprintValue ?? (RuleBasedValueSpecificationStatic.RuleBlueprintValue = new PrimitiveDescriptorStatic("RuleBlueprintValue"));
         }
      }
      
      [GeneratedCode("AR", "")]
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> ruleNamePatternDescriptor;
      
      /// <summary>
      /// The NAME-PATTERN defines a particular text pattern to be used to construct the name of the element generated by execution of the rule. The text pattern may contain formal argument names which are to be replaced using the ARGUMENT-VALUES or DATA-PROTOTYPE-MAPPING-SET-REF relationships. The text pattern is considered to be plain text if no argument names are used. The named argument values must result in a valid name as defined by the meta-model. The following escape sequences can be used to modify the replacement of an argument name: \plain-text - the plain text without any escape sequence - the argument may be replaced by a list of different argument values depending on argument using this escape sequence. prepends the replacement with . appends the replacement with .
      /// </summary>
      [GeneratedCode("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> RuleNamePattern
      {
         get
         {
            this.ruleNamePatternDescriptor = this.ruleNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.ruleNamePatternDescriptor.IsInitialized)
            {
               this.ruleNamePatternDescriptor.Initialize(this, RuleBasedValueSpecification.RuleNamePatternStatic, true);
            }
            return this.ruleNamePatternDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for RuleNamePattern.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RuleNamePatternStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.RuleNamePattern ?? (RuleBasedValueSpecificationStatic.RuleNamePattern = new PrimitiveDescriptorStatic("RuleNamePattern"));
         }
      }
      
      [GeneratedCode("AR", "")]
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<string> ruleDescriptor;
      
      /// <summary>
      /// The RULE defines special rules to fill an attribute of an element or to define properties or relationships of an element.
      /// </summary>
      [GeneratedCode("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<string> Rule
      {
         get
         {
            this.ruleDescriptor = this.ruleDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.ruleDescriptor.IsInitialized)
            {
               this.ruleDescriptor.Initialize(this, RuleBasedValueSpecification.RuleStatic, true, false, RuleBasedValueSpecification.CheckSetRule);
            }
            return this.ruleDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for Rule.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RuleStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.Rule ?? (RuleBasedValueSpecificationStatic.Rule = new PrimitiveDescriptorStatic("Rule"));
         }
      }
      
      [GeneratedCode("AR", "")]
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRuleArguments, RuleArguments> argumentssDescriptor;
      
      /// <summary>
      /// The ARGUMENTSS collects the rule specific information which provides values of the RULE or the RULE-BLUEPRINT-VALUE.
      /// </summary>
      [GeneratedCode("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRuleArguments> Argumentss
      {
         get
         {
            this.argumentssDescriptor = this.argumentssDescriptor ?? new CreateableListDescriptor<IRuleArguments, RuleArguments>();
            if (!this.argumentssDescriptor.IsInitialized)
            {
               this.argumentssDescriptor.Initialize(this, RuleBasedValueSpecification.ArgumentssStatic, () => { return new RuleArguments(this); }, true, 0, 255);
            }
            return this.argumentssDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static list descriptor for Argumentss.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ArgumentssStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.Argumentss ?? (RuleBasedValueSpecificationStatic.Argumentss = new ListDescriptorStatic("Argumentss"));
         }
      }
      
      [GeneratedCode("AR", "")]
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false)]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<int>> maxSizeToFillDescriptor;
      
      /// <summary>
      /// The MAX-SIZE-TO-FILL defines the minimum number of instances which will be created when executing the RULE or RULE-BLUEPRINT-VALUE. This pattern will be repeated until the MAX-SIZE-TO-FILL is reached. In other cases, the exact number of filled instances will be as described by the rules.
      /// </summary>
      [GeneratedCode("AR", "")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<int>> MaxSizeToFill
      {
         get
         {
            this.maxSizeToFillDescriptor = this.maxSizeToFillDescriptor ?? new PrimitiveDescriptor<System.Nullable<int>>();
            if (!this.maxSizeToFillDescriptor.IsInitialized)
            {
               this.maxSizeToFillDescriptor.Initialize(this, RuleBasedValueSpecification.MaxSizeToFillStatic, true);
            }
            return this.maxSizeToFillDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for MaxSizeToFill.
      /// </summary>
      [GeneratedCode("AR", "")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic MaxSizeToFillStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.MaxSizeToFill ?? (RuleBasedValueSpecificationStatic.MaxSizeToFill = new PrimitiveDescriptorStatic("MaxSizeToFill"));
         }
      }
      
      public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplittable> GetSplittables()
      {
         if (!IsSplitable) yield break;
         foreach(var i in base.GetSplittables()) yield return i;
         foreach(var targetElement in Argumentss) yield return targetElement;
      }
      
      [GeneratedCode("AR", "")]
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         return new RuleBasedValueSpecification(this, newOwner, copyProtocol);
      }
      
      public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         var attr = default(System.Xml.Linq.XAttribute);
         attr = node.Attribute("BLUEPRINT-VALUE");
         if (attr != null) RuleBlueprintValue.Set((string)attr);
         else if (clearNonSplits) RuleBlueprintValue.Set(null);
         attr = node.Attribute("NAME-PATTERN");
         if (attr != null) RuleNamePattern.Set((string)attr);
         else if (clearNonSplits) RuleNamePattern.Set(null);
         
         var e = node.Element(node.Name.Namespace + "RULE");
         if (e != null)
         {
            attr = e.Attribute("BLUEPRINT-VALUE");
            if (attr != null) RuleBlueprintValue.Set((string)attr);
            else if (clearNonSplits) RuleBlueprintValue.Set(null);
            attr = e.Attribute("NAME-PATTERN");
            if (attr != null) RuleNamePattern.Set((string)attr);
            else if (clearNonSplits) RuleNamePattern.Set(null);
            Rule.Set(e.Value == string.Empty ? null : e.Value);
         }
         else if (clearNonSplits) Rule.Set(null);
         e = node.Element(node.Name.Namespace + "ARGUMENTSS");
         int i = 0;
         if (e != null)
         {
            i = clearNonSplits ? 0 : Argumentss.Count;
            foreach (var j in e.Elements(e.Name.Namespace + "RULE-ARGUMENTS")) 
            {
               if (Argumentss.Count == i) 
               {
                  ((ARObject)Argumentss.AddNew(false)).ReadFromXml(j, ref atElement, protocol, true);
               }
               else 
               {
                  ((ARObject)Argumentss.ElementAt(i)).ReadFromXml(j, ref atElement, protocol, true);
               }
               ++i;
            }
         }
         while (clearNonSplits && Argumentss.Count > i)
         {
            Argumentss.Last().Delete();
         }
         e = node.Element(node.Name.Namespace + "MAX-SIZE-TO-FILL");
         if (e != null)
         {
            MaxSizeToFill.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomInt(e, this));
         }
         else if (clearNonSplits) MaxSizeToFill.Set(null);
      }
      
      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Rule)))
         {
            if (!string.IsNullOrEmpty(RuleBlueprintValue.Value) || !string.IsNullOrEmpty(RuleNamePattern.Value))
            {
               if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(Rule, "[a-zA-Z][a-zA-Z0-9_]*", RuleBlueprintValue, RuleNamePattern))
               {
                  writer.WriteStartElement("RULE");
                  if (!string.IsNullOrEmpty(RuleBlueprintValue.Value))
                  {
                     writer.WriteAttributeString("BLUEPRINT-VALUE", RuleBlueprintValue.Value);
                  }if (!string.IsNullOrEmpty(RuleNamePattern.Value))
                  {
                     writer.WriteAttributeString("NAME-PATTERN", RuleNamePattern.Value);
                  }writer.WriteString(Rule.Value);
                  writer.WriteEndElement();
               }
            }
            else if (!string.IsNullOrEmpty(Rule.Value)) writer.WriteElementString("RULE", Rule.Value);
         }
         if (Argumentss.Count > 0 && (!IsSplitable || autosarProjectFile == null || Argumentss.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile))))
         {
            writer.WriteStartElement("ARGUMENTSS");
            foreach (var cur in Argumentss)
            {
               if (!IsSplitable || autosarProjectFile == null || cur.BelongsToAutosarProjectFile(autosarProjectFile))
               {
                  writer.WriteStartElement("RULE-ARGUMENTS");
                  cur.WriteToXml(writer, null, true, null);
                  writer.WriteEndElement();
               }
            }
            writer.WriteEndElement();
         }
         if (MaxSizeToFill.Value != null && writeNonSplits) writer.WriteElementString("MAX-SIZE-TO-FILL", MaxSizeToFill.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      }
      
      protected override void NotifyOwnerAfterCollectionChanged(torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
      {
         base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
         if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset && descriptor == Argumentss)
         {
            InternalFireStructureChangedToAutosarProjectFiles();
         }
      }
      
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private ORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;
      
      /// <summary>
      /// Gets the descriptor for the property AutosarProjectFileRefs.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORListDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
      {
         get
         {
             autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
             if (!autosarProjectFileRefsDescriptor.IsInitialized)
                autosarProjectFileRefsDescriptor.Initialize(this, RuleBasedValueSpecification.AutosarProjectFileRefsStatic, true);
             return autosarProjectFileRefsDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static list descriptor for AutosarProjectFileRefs.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic AutosarProjectFileRefsStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.AutosarProjectFileRefs ?? (RuleBasedValueSpecificationStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
         }
      }
      
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;
      
      /// <summary>
      /// Gets the descriptor for the property ActiveSplitCarrierRef.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> ActiveSplitCarrierRef
      {
         get
         {
             activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
             if (!activeSplitCarrierRefDescriptor.IsInitialized)
                activeSplitCarrierRefDescriptor.Initialize(this, RuleBasedValueSpecification.ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
             return activeSplitCarrierRefDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for ActiveSplitCarrierRef.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.ActiveSplitCarrierRef ?? (RuleBasedValueSpecificationStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
         }
      }
      
      [System.Runtime.Serialization.DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;
      
      /// <summary>
      /// Gets the descriptor for the property MainSplitCarrierRef.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IORPropertyDescriptor<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
      {
         get
         {
             mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
             if (!mainSplitCarrierRefDescriptor.IsInitialized)
                mainSplitCarrierRefDescriptor.Initialize(this, RuleBasedValueSpecification.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
             return mainSplitCarrierRefDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for MainSplitCarrierRef.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.MainSplitCarrierRef ?? (RuleBasedValueSpecificationStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
         }
      }
      
      [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
      
      /// <summary>
      /// Gets the descriptor for the property ReadableSplitKey.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<string> ReadableSplitKey
      {
         get
         {
             readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
             if (!readableSplitKeyDescriptor.IsInitialized)
                readableSplitKeyDescriptor.Initialize(this, RuleBasedValueSpecification.ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
             return readableSplitKeyDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for ReadableSplitKey.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
         get
         {
            return RuleBasedValueSpecificationStatic.ReadableSplitKey ?? (RuleBasedValueSpecificationStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
         }
      }
      
      [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.TransientFieldAttribute]
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
      
      /// <summary>
      /// Gets the descriptor for the property UniqueAutosarProjectFileAssignment.
      /// </summary>
      /// <remarks>
      /// Only elements which have exactly one <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> where they are
      /// defined can be moved. All other elements must be copied.
      /// </remarks>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
      {
         get
         {
             uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
             if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile());
             return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }
      
      /// <summary>
      /// Gets the platform-independent static property descriptor for UniqueAutosarProjectFileAssignment.
      /// </summary>
      /// <remarks>
      /// Only elements which have exactly one <see cref="T:torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> where they are
      /// defined can be moved. All other elements must be copied.
      /// </remarks>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
         get
         {
            return torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
         }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if(AutosarProjectFileRefs.Any() || !IsSplitable) return AutosarProjectFileRefs;
         return base.GetAutosarProjectFileRefs();
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool HasUniqueAutosarProjectFile()
      {
         return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public bool BelongsToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile file)
      {
         return GetAutosarProjectFileRefs().Contains(file);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         Splittables.MoveToAutosarProjectFile(this, source, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile source, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToAutosarProjectFile(this, source, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         Splittables.MoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanMoveToThisAutosarProjectFileOnly(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         Splittables.AddSplitToAutosarProjectFile(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CanAddSplitToAutosarProjectFile(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         return torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.CanAddSplitToAutosarProjectFile(this, target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
         return Splittables.GetAutosarProjectFileForNewSplittable(this);
      }
      
      /// <summary>
      /// Gets the parent in the meta model - the owner. The meta model is guaranteed to have only one parent for every element.
      /// </summary>
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier OwnerSplitCarrier
      {
         get
         {
            return Owner as torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier;
         }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Add(target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Remove(target);
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
         return AutosarProjectFileRefs;
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
         if (IsSplitable)
         {
            Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
         }
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
         foreach (var autosarProjectFile in GetAutosarProjectFileRefs())
         {
            autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         AutosarProjectFileRefs.Clear();
      }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult TrySetOwner(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement value)
      {
         if(Owner != null && IsSplitable) 
           torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.StoreForMove(this);
         return base.TrySetOwner(value); }
      
      [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
         if (IsSplitable) torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.Splittables.FireStructureChangedToAutosarProjectFiles(this); }
      
      protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(Rule)) Rule.Set(null);
         if (!splitKeyList.Contains(MaxSizeToFill)) MaxSizeToFill.Set(null);
      }
      
      protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList)) return true;
         return !splitKeyList.Contains("RULE") && node.Element(node.Name.Namespace + "RULE") != null || !splitKeyList.Contains("MAX-SIZE-TO-FILL") && node.Element(node.Name.Namespace + "MAX-SIZE-TO-FILL") != null;
      }
      
      protected override bool HasNonSplits(HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList)) return true;
         return !splitKeyList.Contains(Rule) && Rule.Value != null || !splitKeyList.Contains(MaxSizeToFill) && MaxSizeToFill.Value != null;
      }
      
      public override bool IsSplitable
      {
         get { return Owner != null && Owner is torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IRuleBasedValueCont && Owner.IsSplitable; }
      }
      
      public static string ParseSplitKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject owner, System.Xml.Linq.XElement node)
      {
         return "RuleBasedValueSpecification";
      }
      
      public override string SplitKey()
      {
         return "RuleBasedValueSpecification";
      }
      
      public override System.Collections.Generic.IEnumerable<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> SplittableListDescriptors
      {
         get
         {
            foreach (var i in base.SplittableListDescriptors) yield return i;
            yield return Argumentss;
         }
      }
      
      private static torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult CheckSetRule(string value)
      {
         var result = torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?");
         return result && torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128);
      }
   }
}
