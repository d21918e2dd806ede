using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    [ContextID(101, 700, 381)]
    public class SwRecordLayoutGroup :  ARObject, ISwRecordLayoutGroup
   {
      private const int FirstElement = 1;
      private const int LastElement = -1;

      public bool IsIterator()
      {
         int from, to;
         return IsIterator(out from, out to);
      }

      public bool IteratesAllElements()
      {
         int from, to;
         return IsIterator(out from, out to) && ((from == FirstElement && to == LastElement) || (from == LastElement && to == FirstElement));
      }

      private bool IsIterator(out int from, out int to)
      {
         var vFrom = SwRecordLayoutGroupFrom.Value;
         var vTo = SwRecordLayoutGroupTo.Value;

         bool result = vFrom.HasValue || vTo.HasValue;
         from = vFrom ?? FirstElement;
         to = vTo ?? LastElement;

         return result;
      }

      public IEnumerable<ISwRecordLayoutGroup> GetSelfAndAncestors()
      {
         ISwRecordLayoutGroup group = this;
         while (group != null)
         {
            yield return group;
            group = group.Owner?.Owner as ISwRecordLayoutGroup;
         }
      }

      public IEnumerable<ISwRecordLayoutV> GetAllVs()
      {
         var groupContent = SwRecordLayoutGroupContent.Value;
         if (groupContent == null)
            yield break;

         foreach (var group in groupContent.SwRecordLayoutGroup)
         {
            foreach (var v in group.GetAllVs())
            {
               yield return v;
            }
         }

         foreach (var v in groupContent.SwRecordLayoutV)
         {
            yield return v;
         }
      }

      public string GetInheritedCategory()
      {
         foreach (var group in GetSelfAndAncestors())
         {
            if (!string.IsNullOrEmpty(group.Category.Value))
               return group.Category.Value;
         }

         return null;
      }
            [GeneratedCode("AR","")]
            public SwRecordLayoutGroup(BaseElement owner) : base(owner)
            {
            }

            [GeneratedCode("AR","")]
            protected SwRecordLayoutGroup(SwRecordLayoutGroup source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
            {
            }

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> shortLabelBlueprintValueDescriptor;
            /// <summary>
            ///The BLUEPRINT-VALUE attribute will be taken for all elements of short-label.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> ShortLabelBlueprintValue
            {
               get
               {
                  shortLabelBlueprintValueDescriptor = shortLabelBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!shortLabelBlueprintValueDescriptor.IsInitialized)
                  {
                     shortLabelBlueprintValueDescriptor.Initialize(this, ShortLabelBlueprintValueStatic, true, false, null);
                  }

                  return shortLabelBlueprintValueDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic ShortLabelBlueprintValueStatic => SwRecordLayoutGroupStatic.ShortLabelBlueprintValue ?? (SwRecordLayoutGroupStatic.ShortLabelBlueprintValue = (new PrimitiveDescriptorStatic("ShortLabelBlueprintValue")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> shortLabelNamePatternDescriptor;
            /// <summary>
            ///The NAME-PATTERN attribute will be taken for all elements of short-label.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> ShortLabelNamePattern
            {
               get
               {
                  shortLabelNamePatternDescriptor = shortLabelNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!shortLabelNamePatternDescriptor.IsInitialized)
                  {
                     shortLabelNamePatternDescriptor.Initialize(this, ShortLabelNamePatternStatic, true, false, null);
                  }

                  return shortLabelNamePatternDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic ShortLabelNamePatternStatic => SwRecordLayoutGroupStatic.ShortLabelNamePattern ?? (SwRecordLayoutGroupStatic.ShortLabelNamePattern = (new PrimitiveDescriptorStatic("ShortLabelNamePattern")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> swRecordLayoutComponentBlueprintValueDescriptor;
            /// <summary>
            ///The BLUEPRINT-VALUE attribute will be taken for all elements of sw-record-layout-component.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> SwRecordLayoutComponentBlueprintValue
            {
               get
               {
                  swRecordLayoutComponentBlueprintValueDescriptor = swRecordLayoutComponentBlueprintValueDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!swRecordLayoutComponentBlueprintValueDescriptor.IsInitialized)
                  {
                     swRecordLayoutComponentBlueprintValueDescriptor.Initialize(this, SwRecordLayoutComponentBlueprintValueStatic, true, false, null);
                  }

                  return swRecordLayoutComponentBlueprintValueDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutComponentBlueprintValueStatic => SwRecordLayoutGroupStatic.SwRecordLayoutComponentBlueprintValue ?? (SwRecordLayoutGroupStatic.SwRecordLayoutComponentBlueprintValue = (new PrimitiveDescriptorStatic("SwRecordLayoutComponentBlueprintValue")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> swRecordLayoutComponentNamePatternDescriptor;
            /// <summary>
            ///The NAME-PATTERN attribute will be taken for all elements of sw-record-layout-component.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> SwRecordLayoutComponentNamePattern
            {
               get
               {
                  swRecordLayoutComponentNamePatternDescriptor = swRecordLayoutComponentNamePatternDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!swRecordLayoutComponentNamePatternDescriptor.IsInitialized)
                  {
                     swRecordLayoutComponentNamePatternDescriptor.Initialize(this, SwRecordLayoutComponentNamePatternStatic, true, false, null);
                  }

                  return swRecordLayoutComponentNamePatternDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutComponentNamePatternStatic => SwRecordLayoutGroupStatic.SwRecordLayoutComponentNamePattern ?? (SwRecordLayoutGroupStatic.SwRecordLayoutComponentNamePattern = (new PrimitiveDescriptorStatic("SwRecordLayoutComponentNamePattern")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> shortLabelDescriptor;
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> ShortLabel
            {
               get
               {
                  shortLabelDescriptor = shortLabelDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!shortLabelDescriptor.IsInitialized)
                  {
                     shortLabelDescriptor.Initialize(this, ShortLabelStatic, true, false, value => (ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128)));
                  }

                  return shortLabelDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic ShortLabelStatic => SwRecordLayoutGroupStatic.ShortLabel ?? (SwRecordLayoutGroupStatic.ShortLabel = (new PrimitiveDescriptorStatic("ShortLabel")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> categoryDescriptor;
            /// <summary>
            ///The semantics of category is fixed in subclasses. The category describes semantical aspects. This enables the categorization of VariableDataPrototypes and ConstantSpecifications into classes of similar semantic. Software based processing on the categories shall be possible. Applications thus extending the meta model can constrain categories such as to be applicable for the sub-class.
            ///
            ///AUTOSAR does not yet categorize the variables and calibration parameters in the current version AUTOSAR 3.0. It is assumed that the SwRecordLayout in particular is addressing this issue best and gives the most exact classification of constants and variables. Therefore no string constants describing the categories shall be introduced at this location. The UseCaseCategory and the processing IO category is currently not considered further.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> Category
            {
               get
               {
                  categoryDescriptor = categoryDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!categoryDescriptor.IsInitialized)
                  {
                     categoryDescriptor.Initialize(this, CategoryStatic, true, false, value =>ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
                  }

                  return categoryDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic CategoryStatic => SwRecordLayoutGroupStatic.Category ?? (SwRecordLayoutGroupStatic.Category = (new PrimitiveDescriptorStatic("Category")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph> descDescriptor;
            /// <summary>
            ///Describes the SwRecordLayout in detail.
            /// </summary>
            [GeneratedCode("AR","")]
            public ICreateablePropertyDescriptor<IMultiLanguageOverviewParagraph> Desc
            {
               get
               {
                  descDescriptor = descDescriptor ?? new CreateablePropertyDescriptor<IMultiLanguageOverviewParagraph,MultiLanguageOverviewParagraph>();
                  if (!descDescriptor.IsInitialized)
                  {
                     descDescriptor.Initialize(this, DescStatic, () => new MultiLanguageOverviewParagraph(this), true, false, null, null);
                  }

                  return descDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPropertyDescriptorStatic DescStatic => SwRecordLayoutGroupStatic.Desc ?? (SwRecordLayoutGroupStatic.Desc = (new PropertyDescriptorStatic("Desc")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<uint?> swRecordLayoutGroupAxisDescriptor;
            /// <summary>
            ///Specifies an axis (myMaxAxes) with ascending or descending order indication as part of a SwRecordLayout iterator. The IteratorType and AxisIndexOrder must have the same textual value.
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<uint?> SwRecordLayoutGroupAxis
            {
               get
               {
                  swRecordLayoutGroupAxisDescriptor = swRecordLayoutGroupAxisDescriptor ?? new PrimitiveDescriptor<uint?>();
                  if (!swRecordLayoutGroupAxisDescriptor.IsInitialized)
                  {
                     swRecordLayoutGroupAxisDescriptor.Initialize(this, SwRecordLayoutGroupAxisStatic, true, false, null);
                  }

                  return swRecordLayoutGroupAxisDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutGroupAxisStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupAxis ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupAxis = (new PrimitiveDescriptorStatic("SwRecordLayoutGroupAxis")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<string> swRecordLayoutGroupIndexDescriptor;
            /// <summary>
            ///If this SwRecordLayoutGroup describes an array which is to be used in the context of several SwRecordLayouts or several iterators within the same SwRecordLayout, the swRecordLayoutGroupIndex can be used as an unique reference
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<string> SwRecordLayoutGroupIndex
            {
               get
               {
                  swRecordLayoutGroupIndexDescriptor = swRecordLayoutGroupIndexDescriptor ?? new PrimitiveDescriptor<string>();
                  if (!swRecordLayoutGroupIndexDescriptor.IsInitialized)
                  {
                     swRecordLayoutGroupIndexDescriptor.Initialize(this, SwRecordLayoutGroupIndexStatic, true, false, value =>ElementCheckResultHelper.StringConfirmsPattern(value, "(for NMTOKEN)?"));
                  }

                  return swRecordLayoutGroupIndexDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutGroupIndexStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupIndex ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupIndex = (new PrimitiveDescriptorStatic("SwRecordLayoutGroupIndex")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue-3)]
            private ARPropertyDescriptor<ISwGenericAxisParamType> swGenericAxisParamTypeRefDescriptor;
            /// <summary>
            ///Iterator kind, u8 or u16, in the context of a axis (myMaxAxes) within a SwRecordLayout.
            /// </summary>
            [GeneratedCode("AR","")]
            public IARPropertyDescriptor<ISwGenericAxisParamType> SwGenericAxisParamTypeRef
            {
               get
               {
                  swGenericAxisParamTypeRefDescriptor = swGenericAxisParamTypeRefDescriptor ?? new ARPropertyDescriptor<ISwGenericAxisParamType>();
                  if (!swGenericAxisParamTypeRefDescriptor.IsInitialized)
                  {
                     swGenericAxisParamTypeRefDescriptor.Initialize(this, SwGenericAxisParamTypeRefStatic, true, false, false, false, null, null);
                  }

                  return swGenericAxisParamTypeRefDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPropertyDescriptorStatic SwGenericAxisParamTypeRefStatic => SwRecordLayoutGroupStatic.SwGenericAxisParamTypeRef ?? (SwRecordLayoutGroupStatic.SwGenericAxisParamTypeRef = (new PropertyDescriptorStatic("SwGenericAxisParamTypeRef")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<int?> swRecordLayoutGroupFromDescriptor;
            /// <summary>
            ///defines the start of the iteration .
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<int?> SwRecordLayoutGroupFrom
            {
               get
               {
                  swRecordLayoutGroupFromDescriptor = swRecordLayoutGroupFromDescriptor ?? new PrimitiveDescriptor<int?>();
                  if (!swRecordLayoutGroupFromDescriptor.IsInitialized)
                  {
                     swRecordLayoutGroupFromDescriptor.Initialize(this, SwRecordLayoutGroupFromStatic, true, false, null);
                  }

                  return swRecordLayoutGroupFromDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutGroupFromStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupFrom ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupFrom = (new PrimitiveDescriptorStatic("SwRecordLayoutGroupFrom")));

            [GeneratedCode("AR","")]
            [DataMember(EmitDefaultValue = false, IsRequired = false)]
            private PrimitiveDescriptor<int?> swRecordLayoutGroupToDescriptor;
            /// <summary>
            ///defines the end of the iteration .
            /// </summary>
            [GeneratedCode("AR","")]
            public IPrimitiveDescriptor<int?> SwRecordLayoutGroupTo
            {
               get
               {
                  swRecordLayoutGroupToDescriptor = swRecordLayoutGroupToDescriptor ?? new PrimitiveDescriptor<int?>();
                  if (!swRecordLayoutGroupToDescriptor.IsInitialized)
                  {
                     swRecordLayoutGroupToDescriptor.Initialize(this, SwRecordLayoutGroupToStatic, true, false, null);
                  }

                  return swRecordLayoutGroupToDescriptor;
               }
            }

            [GeneratedCode("AR","")]
            public static IPrimitiveDescriptorStatic SwRecordLayoutGroupToStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupTo ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupTo = (new PrimitiveDescriptorStatic("SwRecordLayoutGroupTo")));

                  [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<int?>                                     swRecordLayoutGroupStepDescriptor;
        /// <summary>
        ///Iterator step.
        /// </summary>
                                                  [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<int?> SwRecordLayoutGroupStep
        {
           get
           {
              swRecordLayoutGroupStepDescriptor = swRecordLayoutGroupStepDescriptor ?? new PrimitiveDescriptor<int?>();
              if (!swRecordLayoutGroupStepDescriptor.IsInitialized)
              {
                 swRecordLayoutGroupStepDescriptor.Initialize (this, SwRecordLayoutGroupStepStatic, true, false, null);
              }
              return swRecordLayoutGroupStepDescriptor;
           }
        }

                        [GeneratedCode("AR","")]
public static IPrimitiveDescriptorStatic SwRecordLayoutGroupStepStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupStep ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupStep = (new PrimitiveDescriptorStatic("SwRecordLayoutGroupStep")));

                              [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string>                                     swRecordLayoutComponentDescriptor;
        /// <summary>
        ///This reference to a SwRecordLayoutComponentType can be used for a special application, where a array axis (max-axis) is sampled on different baudrates This is no standard method, but these reference can be used in user specific scripts. If this sw-record-layout-component property is set by the user, then the BLUEPRINT-VALUE and NAME-PATTERN attributes are taken for all corresponding SwRecordLayoutComponents.
        /// <para>
        ///Use the pattern ([a-zA-Z][a-zA-Z0-9_]*)?
        ///
        ///This string must be shorter than to 128 characters.
        /// </para>
        /// </summary>
                                                  [GeneratedCode("AR","")]
        public IPrimitiveDescriptor<string> SwRecordLayoutComponent
        {
           get
           {
              swRecordLayoutComponentDescriptor = swRecordLayoutComponentDescriptor ?? new PrimitiveDescriptor<string>();
              if (!swRecordLayoutComponentDescriptor.IsInitialized)
              {
                 swRecordLayoutComponentDescriptor.Initialize (this, SwRecordLayoutComponentStatic, true, false, value =>ElementCheckResultHelper.StringConfirmsPattern(value, "([a-zA-Z][a-zA-Z0-9_]*)?") & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128));
              }
              return swRecordLayoutComponentDescriptor;
           }
                        }

                        [GeneratedCode("AR","")]
public static IPrimitiveDescriptorStatic SwRecordLayoutComponentStatic => SwRecordLayoutGroupStatic.SwRecordLayoutComponent ?? (SwRecordLayoutGroupStatic.SwRecordLayoutComponent = (new PrimitiveDescriptorStatic("SwRecordLayoutComponent")));

                              [GeneratedCode("AR","")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<ISwRecordLayoutGroupContent, SwRecordLayoutGroupContent>                                     swRecordLayoutGroupContentDescriptor;
        /// <summary>
        ///The content of a SwRecordLayoutGroup. This may be a numerical axis (swRAxis) a group of info axes (distAxes), a min/max axis (myMaxAxes) or a nested SwRecordLayoutGroup.
        /// </summary>
                                                  [GeneratedCode("AR","")]
        public ICreateablePropertyDescriptor<ISwRecordLayoutGroupContent> SwRecordLayoutGroupContent
        {
           get
           {
              swRecordLayoutGroupContentDescriptor = swRecordLayoutGroupContentDescriptor ?? new CreateablePropertyDescriptor<ISwRecordLayoutGroupContent, SwRecordLayoutGroupContent>();
              if (!swRecordLayoutGroupContentDescriptor.IsInitialized)
              {
                 swRecordLayoutGroupContentDescriptor.Initialize (this, SwRecordLayoutGroupContentStatic, () => new  SwRecordLayoutGroupContent(this), true, false, null, null);
              }
              return swRecordLayoutGroupContentDescriptor;
           }
                        }

                        [GeneratedCode("AR","")]
public static IPropertyDescriptorStatic SwRecordLayoutGroupContentStatic => SwRecordLayoutGroupStatic.SwRecordLayoutGroupContent ?? (SwRecordLayoutGroupStatic.SwRecordLayoutGroupContent = (new PropertyDescriptorStatic("SwRecordLayoutGroupContent")));

                              [GeneratedCode("AR","")]
         public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
         {
            return new SwRecordLayoutGroup(this, newOwner, copyProtocol);
         }

                  [GeneratedCode("AR","")]
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
           base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
           XAttribute attribute;
           if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
           {
              ShortLabelBlueprintValue.Set((string)attribute);
           }
           else
           if (clearNonSplits)
           {
              ShortLabelBlueprintValue.Set(null);
           }
           if ((attribute = node.Attribute("NAME-PATTERN")) != null)
           {
              ShortLabelNamePattern.Set((string)attribute);
           }
           else
           if (clearNonSplits)
           {
              ShortLabelNamePattern.Set(null);
           }
           if ((attribute = node.Attribute("BLUEPRINT-VALUE")) != null)
           {
              SwRecordLayoutComponentBlueprintValue.Set((string)attribute);
           }
           else
           if (clearNonSplits)
           {
              SwRecordLayoutComponentBlueprintValue.Set(null);
           }
           if ((attribute = node.Attribute("NAME-PATTERN")) != null)
           {
              SwRecordLayoutComponentNamePattern.Set((string)attribute);
           }
           else
           if (clearNonSplits)
           {
              SwRecordLayoutComponentNamePattern.Set(null);
           }
           XElement child;
           if ((child = node.Element(node.Name.Namespace + "SHORT-LABEL")) != null)
           {
              if ((attribute = child.Attribute("BLUEPRINT-VALUE")) != null)
              {
                 ShortLabelBlueprintValue.Set((string)attribute);
              }
              else
              if (clearNonSplits)
              {
                 ShortLabelBlueprintValue.Set(null);
              }
              if ((attribute = child.Attribute("NAME-PATTERN")) != null)
              {
                 ShortLabelNamePattern.Set((string)attribute);
              }
              else
              if (clearNonSplits)
              {
                 ShortLabelNamePattern.Set(null);
              }
              ShortLabel.Set(child.Value == string.Empty ? null : child.Value);
           }
           else
           if (clearNonSplits)
           {
              ShortLabel.Set(null);
           }
           if ((child = node.Element(node.Name.Namespace + "CATEGORY")) != null)
           {
              Category.Set(child.Value == string.Empty ? null : child.Value);
           }
           else
           if (clearNonSplits)
           {
              Category.Set(null);
           }
           if ((child = node.Element(node.Name.Namespace + "DESC")) != null)
           {
              if (Desc.Value == null) 
              { 
                 Desc.SetNew(false); 
              }
              ((ARObject)Desc.Value).ReadFromXml(child, ref atElement, protocol);
           }
           else
           if (clearNonSplits)
           {
              if (Desc.Value != null) 
              { 
                 Desc.Clear(); 
              }
           }
           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-AXIS")) != null)
           {
              SwRecordLayoutGroupAxis.Set(XmlReaderHelper.ReadAxisIndexType(child));
           }
           else
           if (clearNonSplits)
           {
              SwRecordLayoutGroupAxis.Set(null);
           }
           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-INDEX")) != null)
           {
              SwRecordLayoutGroupIndex.Set(child.Value == string.Empty ? null : child.Value);
           }
           else
           if (clearNonSplits)
           {
              SwRecordLayoutGroupIndex.Set(null);
           }
           if ((child = node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF")) != null)
           {
              string pn0;
              string pn1;
              uint? pn2;
              string pn3;
              SwGenericAxisParamTypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(child, out pn0, out pn1, out pn2, out pn3), pn0, pn1, pn2, pn3);
           }
           else
           if (clearNonSplits)
           {
              if (SwGenericAxisParamTypeRef.Value != null) 
              { 
                 SwGenericAxisParamTypeRef.Clear(); 
              }
           }
           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-FROM")) != null)
           {
              SwRecordLayoutGroupFrom.Set(XmlReaderHelper.ReadRecordLayoutIteratorPointSimple(child));
           }
           else
           if (clearNonSplits)
           {
              SwRecordLayoutGroupFrom.Set(null);
           }
           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-TO")) != null)
           {
              SwRecordLayoutGroupTo.Set(XmlReaderHelper.ReadRecordLayoutIteratorPointSimple(child));
           }
           else if (clearNonSplits)
           {
              SwRecordLayoutGroupTo.Set(null);
           }

           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-STEP")) != null)
           {
              SwRecordLayoutGroupStep.Set(XmlReaderHelper.ReadCustomInt(child, this));
           }
           else if (clearNonSplits)
           {
              SwRecordLayoutGroupStep.Set(null);
           }

           if ((child = node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-COMPONENT")) != null)
           {
              if ((attribute = child.Attribute("BLUEPRINT-VALUE")) != null)
              {
                 SwRecordLayoutComponentBlueprintValue.Set((string)attribute);
              }
              else
              if (clearNonSplits)
              {
                 SwRecordLayoutComponentBlueprintValue.Set(null);
              }
              if ((attribute = child.Attribute("NAME-PATTERN")) != null)
              {
                 SwRecordLayoutComponentNamePattern.Set((string)attribute);
              }
              else
              if (clearNonSplits)
              {
                 SwRecordLayoutComponentNamePattern.Set(null);
              }
              SwRecordLayoutComponent.Set(child.Value == string.Empty ? null : child.Value);
           }
           else if (clearNonSplits)
           {
              SwRecordLayoutComponent.Set(null);
           }

           if (node.IsEmpty)
           {
              if (clearNonSplits)
              {
                 if (SwRecordLayoutGroupContent.Value != null)
                 {
                    SwRecordLayoutGroupContent.Clear();
                 }
              }
           }
           else
           {
              if (SwRecordLayoutGroupContent.Value == null) 
              { 
                 SwRecordLayoutGroupContent.SetNew(false); 
              }
              ((ARObject)SwRecordLayoutGroupContent.Value).ReadFromXml(node, ref atElement, protocol);
              ((IARObject)SwRecordLayoutGroupContent.Value).S.Set(null);
              ((IARObject)SwRecordLayoutGroupContent.Value).T.Set(null);
           }
        }

                        [GeneratedCode("ARXML","")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
           base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
           if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ShortLabel)))
           {
              if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value) || !string.IsNullOrEmpty(ShortLabelNamePattern.Value))
              {
                 if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(ShortLabel, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { ShortLabelBlueprintValue, ShortLabelNamePattern }))
                 {
                    writer.WriteStartElement("SHORT-LABEL");
                    if (!string.IsNullOrEmpty(ShortLabelBlueprintValue.Value))
                    {
                       writer.WriteAttributeString("BLUEPRINT-VALUE", ShortLabelBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(ShortLabelNamePattern.Value))
                    {
                       writer.WriteAttributeString("NAME-PATTERN", ShortLabelNamePattern.Value);
                    }

                    writer.WriteString(ShortLabel.Value);
                    writer.WriteEndElement();
                 }
              }
              else if (!string.IsNullOrEmpty(ShortLabel.Value))
              {
                 writer.WriteElementString("SHORT-LABEL", ShortLabel.Value);
              }
           }
           if (!string.IsNullOrEmpty(Category.Value))
           {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Category)))
              {
                 writer.WriteElementString("CATEGORY", Category.Value);
              }
           }
           if (Desc.Value != null)
           {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Desc)))
              {
                 writer.WriteStartElement("DESC");
                 ((IARObject)Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                 writer.WriteEndElement();
              }
           }
           if (SwRecordLayoutGroupAxis.Value.HasValue && writeNonSplits)
           {
              XmlReaderHelper.WriteAxisIndexType(writer, "SW-RECORD-LAYOUT-GROUP-AXIS", SwRecordLayoutGroupAxis.Value.Value);
           }
           if (!string.IsNullOrEmpty(SwRecordLayoutGroupIndex.Value))
           {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwRecordLayoutGroupIndex)))
              {
                 writer.WriteElementString("SW-RECORD-LAYOUT-GROUP-INDEX", SwRecordLayoutGroupIndex.Value);
              }
           }
           if (!string.IsNullOrEmpty(SwGenericAxisParamTypeRef.AUTOSARReference.ExportInformation.Path))
           {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwGenericAxisParamTypeRef)))
              {
                 XmlReaderHelper.WriteObjectReference(writer, SwGenericAxisParamTypeRef.AUTOSARReference, "SW-GENERIC-AXIS-PARAM-TYPE-REF");
              }
           }
           if (SwRecordLayoutGroupFrom.Value.HasValue && writeNonSplits)
           {
              XmlReaderHelper.WriteRecordLayoutIteratorPointSimple(writer, "SW-RECORD-LAYOUT-GROUP-FROM", SwRecordLayoutGroupFrom.Value.Value);
           }
           if (SwRecordLayoutGroupTo.Value.HasValue && writeNonSplits)
           {
              XmlReaderHelper.WriteRecordLayoutIteratorPointSimple(writer, "SW-RECORD-LAYOUT-GROUP-TO", SwRecordLayoutGroupTo.Value.Value);
           }
           if (SwRecordLayoutGroupStep.Value.HasValue && writeNonSplits)
           {
              writer.WriteElementString("SW-RECORD-LAYOUT-GROUP-STEP", SwRecordLayoutGroupStep.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
           }
           if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwRecordLayoutComponent)))
           {
              if (!string.IsNullOrEmpty(SwRecordLayoutComponentBlueprintValue.Value) || !string.IsNullOrEmpty(SwRecordLayoutComponentNamePattern.Value))
              {
                 if (XmlWriterHelper.CanWriteStringElementWithDependentAttributes(SwRecordLayoutComponent, "[a-zA-Z][a-zA-Z0-9_]*", new IBaseDescriptor[] { SwRecordLayoutComponentBlueprintValue, SwRecordLayoutComponentNamePattern }))
                 {
                    writer.WriteStartElement("SW-RECORD-LAYOUT-COMPONENT");
                    if (!string.IsNullOrEmpty(SwRecordLayoutComponentBlueprintValue.Value))
                    {
                       writer.WriteAttributeString("BLUEPRINT-VALUE", SwRecordLayoutComponentBlueprintValue.Value);
                    }

                    if (!string.IsNullOrEmpty(SwRecordLayoutComponentNamePattern.Value))
                    {
                       writer.WriteAttributeString("NAME-PATTERN", SwRecordLayoutComponentNamePattern.Value);
                    }

                    writer.WriteString(SwRecordLayoutComponent.Value);
                    writer.WriteEndElement();
                 }
              }
              else if (!string.IsNullOrEmpty(SwRecordLayoutComponent.Value))
              {
                 writer.WriteElementString("SW-RECORD-LAYOUT-COMPONENT", SwRecordLayoutComponent.Value);
              }
           }
           if (SwRecordLayoutGroupContent.Value != null)
           {
              if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwRecordLayoutGroupContent)))
              {
                 ((IARObject)SwRecordLayoutGroupContent.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
              }
           }
        }

                     protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
           base.InternalDeleteNonSplitProperties(splitKeyList);
           if (!splitKeyList.Contains(ShortLabel))
           {
              ShortLabel.Set(null);
           }
         
           if (!splitKeyList.Contains(Category))
           {
              Category.Set(null);
           }
         
           if (!splitKeyList.Contains(Desc))
           {
              Desc.Clear();
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupAxis))
           {
              SwRecordLayoutGroupAxis.Set(null);
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupIndex))
           {
              SwRecordLayoutGroupIndex.Set(null);
           }
         
           if (!splitKeyList.Contains(SwGenericAxisParamTypeRef))
           {
              SwGenericAxisParamTypeRef.Clear();
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupFrom))
           {
              SwRecordLayoutGroupFrom.Set(null);
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupTo))
           {
              SwRecordLayoutGroupTo.Set(null);
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupStep))
           {
              SwRecordLayoutGroupStep.Set(null);
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutComponent))
           {
              SwRecordLayoutComponent.Set(null);
           }
         
           if (!splitKeyList.Contains(SwRecordLayoutGroupContent))
           {
              SwRecordLayoutGroupContent.Clear();
           }
         
        }
      protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
            return true;
         if (
            (!splitKeyList.Contains("SHORT-LABEL") && node.Element(node.Name.Namespace + "SHORT-LABEL") != null) ||
            (!splitKeyList.Contains("CATEGORY") && node.Element(node.Name.Namespace + "CATEGORY") != null) ||
            (!splitKeyList.Contains("DESC") && node.Element(node.Name.Namespace + "DESC") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP-AXIS") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-AXIS") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP-INDEX") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-INDEX") != null) ||
            (!splitKeyList.Contains("SW-GENERIC-AXIS-PARAM-TYPE-REF") && node.Element(node.Name.Namespace + "SW-GENERIC-AXIS-PARAM-TYPE-REF") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP-FROM") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-FROM") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP-TO") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-TO") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-GROUP-STEP") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-GROUP-STEP") != null) ||
            (!splitKeyList.Contains("SW-RECORD-LAYOUT-COMPONENT") && node.Element(node.Name.Namespace + "SW-RECORD-LAYOUT-COMPONENT") != null)
            )
            return true;
         return false;
      }

      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
            return true;
         if (
            (!splitKeyList.Contains(ShortLabel) && ShortLabel.Value != null) ||
            (!splitKeyList.Contains(Category) && Category.Value != null) ||
            (!splitKeyList.Contains(Desc) && Desc.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupAxis) && SwRecordLayoutGroupAxis.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupIndex) && SwRecordLayoutGroupIndex.Value != null) ||
            (!splitKeyList.Contains(SwGenericAxisParamTypeRef) && SwGenericAxisParamTypeRef.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupFrom) && SwRecordLayoutGroupFrom.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupTo) && SwRecordLayoutGroupTo.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupStep) && SwRecordLayoutGroupStep.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutComponent) && SwRecordLayoutComponent.Value != null) ||
            (!splitKeyList.Contains(SwRecordLayoutGroupContent) && SwRecordLayoutGroupContent.Value != null)
            )
            return true;
         return false;
      }

   
   
}
}
