using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
using torneTec.ZalmeRa.DomainModel.AdaptiveHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes
{
   /// <summary>
   /// DataType which is based on implementation-specific types. ImplementationDataTypes originate from the ImplementationDataTypeSet. They can be 
   /// used in existing Connections instead of the AutosarDataTypes and are then not evaluated once more on ImplementationLevel.
   /// </summary>
   /// <remarks>
   /// <para>AUTOSAR-LongName: Implementation Data Type</para>
   /// <para>AUTOSAR-ShortNames: IMPLEMENTATION-DATA-TYPE</para>
   /// </remarks>
#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.cs holds the attributes
   [ContextIDAttribute(101, 700, 131)]
   [DataContract(IsReference = true)]
#endif
   public partial class ImplementationDataType : AbstractImplementationDataType, IImplementationDataType, IClassicAutosarDataType
   {

#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.cs holds the descriptor fields
      private IPrimitiveDescriptor<string> typeEmitterDescriptor;
      private ICreateablePropertyDescriptor<ISymbolProps> symbolPropsDescriptor;
      private ICreateableListDescriptor<IImplementationDataTypeElement> subElementsDescriptor;
      private IPrimitiveDescriptor<Nullable<bool>> isStructWithOptionalElementDescriptor;
      private IPrimitiveDescriptor<string> dynamicArraySizeProfileDescriptor;
#endif

      /// <summary>
      /// This attribute is used to specify a profile for the behavior of dynamic arrays handled by the RTE. More precisely, it specifies the
      ///  behavior related to the runtime variable which stores the effective number of elements of a dynamic array..
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: DYNAMIC-ARRAY-SIZE-PROFILE</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> DynamicArraySizeProfile
      {
         get
         {
            this.dynamicArraySizeProfileDescriptor = this.dynamicArraySizeProfileDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.dynamicArraySizeProfileDescriptor.IsInitialized)
            {
               this.dynamicArraySizeProfileDescriptor.Initialize(this, ImplementationDataType.DynamicArraySizeProfileStatic, true, false);
            }
            return this.dynamicArraySizeProfileDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="DynamicArraySizeProfile"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic DynamicArraySizeProfileStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.DynamicArraySizeProfile == null)
            {
               ImplementationDataTypeStatic.DynamicArraySizeProfile = new PrimitiveDescriptorStatic("DynamicArraySizeProfile");
            }
            return ImplementationDataTypeStatic.DynamicArraySizeProfile;
         }
      }

      /// <summary>
      /// ///This attribute is obsolete and shall not be used.
      ///A Struct will now have SwDataDefProps attribute to indicate that it has optional element(s).///
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: IS-STRUCT-WITH-OPTIONAL-ELEMENT</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<Nullable<bool>> IsStructWithOptionalElement
      {
         get
         {
            this.isStructWithOptionalElementDescriptor = this.isStructWithOptionalElementDescriptor ?? new PrimitiveDescriptor<Nullable<bool>>();
            if (!this.isStructWithOptionalElementDescriptor.IsInitialized)
            {
               this.isStructWithOptionalElementDescriptor.Initialize(this, ImplementationDataType.IsStructWithOptionalElementStatic, true, false);
            }
            return this.isStructWithOptionalElementDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="IsStructWithOptionalElement"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic IsStructWithOptionalElementStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.IsStructWithOptionalElement == null)
            {
               ImplementationDataTypeStatic.IsStructWithOptionalElement = new PrimitiveDescriptorStatic("IsStructWithOptionalElement");
            }
            return ImplementationDataTypeStatic.IsStructWithOptionalElement;
         }
      }

      /// <summary>
      /// In case of complex data type this role aggregates the elements
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: SUB-ELEMENTS</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public ICreateableListDescriptor<IImplementationDataTypeElement> SubElements
      {
         get
         {
            this.subElementsDescriptor = this.subElementsDescriptor ?? new CreateableListDescriptor<IImplementationDataTypeElement, ImplementationDataTypeElement>();
            if (!this.subElementsDescriptor.IsInitialized)
            {
               this.subElementsDescriptor.Initialize(this, ImplementationDataType.SubElementsStatic, () => new ImplementationDataTypeElement(ElementNameHelper.CreateNewDefaultName(this, "SubElement"), this), true, 0, 255, true);
            }
            return this.subElementsDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="SubElements"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic SubElementsStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.SubElements == null)
            {
               ImplementationDataTypeStatic.SubElements = new ListDescriptorStatic("SubElements");
            }
            return ImplementationDataTypeStatic.SubElements;
         }
      }

      /// <summary>
      /// This element defines the symbol properties of the typedef type to be generated. This supersedes the weaker SYMBOL attribute in particular for components 
      /// on ECUC level. If the container SYMBOL-PROPS exists, the &amp;lt;SYMBOL&amp;gt; attribute in the same data object will be ignored by the SWC-to-ECU-Configuration generator. Otherwise 
      /// the SYMBOL attribute should be used to supply a single SymbolName value, which will be mapped to the symbol attribute of the symbol tag inside &amp;lt;DATA-TYPE-MAPPING&amp;gt;..Note: 
      /// The multiplicity of the attribute within a given type is zero orr one. It is defined in the scope of a type for each single instance. A collection 
      /// of those instances can either be ordered by shortName or by the attribute index..
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: SYMBOL-PROPS</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public ICreateablePropertyDescriptor<ISymbolProps> SymbolProps
      {
         get
         {
            this.symbolPropsDescriptor = this.symbolPropsDescriptor ?? new CreateablePropertyDescriptor<ISymbolProps, SymbolProps>();
            if (!this.symbolPropsDescriptor.IsInitialized)
            {
               this.symbolPropsDescriptor.Initialize(this, ImplementationDataType.SymbolPropsStatic, () => new SymbolProps(ElementNameHelper.CreateNewDefaultName(this, "SymbolProps"), this), true, false);
            }
            return this.symbolPropsDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="SymbolProps"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic SymbolPropsStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.SymbolProps == null)
            {
               ImplementationDataTypeStatic.SymbolProps = new PropertyDescriptorStatic("SymbolProps");
            }
            return ImplementationDataTypeStatic.SymbolProps;
         }
      }

      /// <summary>
      /// This element defines the type definition to be generated. This is NOT from OBJECT-REF-DEF- since this abstract MetaType is of little practical use 
      /// anyhow. An example would be ＜ANY-REF-DEF＞ and it can be referenced by the absolute path. Thus storing meta-types is usable..DESIGN ISSUE: the type 
      /// emitter attribute should use a dedicated data type name in the exchange format..Note: The multiplicity of the attribute within a given type is one. 
      /// It is defined in the scope of a type for each single instance. A collection of those instances can either be ordered by shortName or by the attribute 
      /// index..
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: TYPE-EMITTER</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public IPrimitiveDescriptor<string> TypeEmitter
      {
         get
         {
            this.typeEmitterDescriptor = this.typeEmitterDescriptor ?? new PrimitiveDescriptor<string>();
            if (!this.typeEmitterDescriptor.IsInitialized)
            {
               this.typeEmitterDescriptor.Initialize(this, ImplementationDataType.TypeEmitterStatic, true, false, (string value) => ElementCheckResultHelper.StringConfirmsPattern(value,  "(for NMTOKEN)?"));
            }
            return this.typeEmitterDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="TypeEmitter"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IPrimitiveDescriptorStatic TypeEmitterStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.TypeEmitter == null)
            {
               ImplementationDataTypeStatic.TypeEmitter = new PrimitiveDescriptorStatic("TypeEmitter");
            }
            return ImplementationDataTypeStatic.TypeEmitter;
         }
      }

      /// <summary>
      /// A list of policies to be applied at Blueprint derivation time for modifying attributes of locally defined instances and specifying which modifications 
      /// are forbidden..
      /// </summary>
      /// <remarks>
      /// <para>AUTOSAR-ShortNames: BLUEPRINT-POLICYS</para>
      /// </remarks>
      [GeneratedCode("AR", "")]
      public IBlueprintPolicysDescriptor BlueprintPolicys
      {
         get
         {
            this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
            if (!this.blueprintPolicysDescriptor.IsInitialized)
            {
               this.blueprintPolicysDescriptor.Initialize(this, ImplementationDataType.BlueprintPolicysStatic, true, 0, 255, false);
            }
            return this.blueprintPolicysDescriptor;
         }
      }

      /// <summary>
      /// See <see cref="BlueprintPolicys"/>
      /// </summary>
      [GeneratedCode("AR", "")]
      public static IListDescriptorStatic BlueprintPolicysStatic
      {
         get
         {
            if (ImplementationDataTypeStatic.BlueprintPolicys == null)
            {
               ImplementationDataTypeStatic.BlueprintPolicys = new ListDescriptorStatic("BlueprintPolicys");
            }
            return ImplementationDataTypeStatic.BlueprintPolicys;
         }
      }

#if REPEATED_IN_OTHER_PIECE // ImplementationDataType.cs holds blueprintPolicysDescriptor
      private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
#endif

      /// <summary>
      /// Retrieves all splittable elements nested inside this splittable.
      ///  This includes the element itself, as well as any of its splittable sub-elements.
      /// </summary>
      /// <returns>An enumerable of splittable elements..</returns>
      public override IEnumerable<ISplittable> GetSplittables()
      {
         if (!this.IsSplitable)
         {
            yield break;
         }
         foreach (var item in base.GetSplittables())
         {
            yield return item;
         }
         foreach (IImplementationDataTypeElement item in this.SubElements)
         {
            yield return item;
         }
         if (this.SymbolProps.Value != null)
         {
            yield return this.SymbolProps.Value;
         }
      }

      /// <summary>
      /// A strongly typed factory method for creating a copy for this element.
      ///  This method is used by the <see cref="Copy"/> method and must be implemented by every element type.
      ///  Most likely, the implementation is a one-liner.
      /// </summary>
      /// <param name="newOwner">The new owner that will be set on the created copy..</param>
      /// <param name="copyProtocol">The copy protocol describing which elements are copied..</param>
      /// <returns>The created copy.</returns>
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new ImplementationDataType(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Read representation for the complete object from a XML node.
      ///  Any deserialization will be done using the given XmlReadProtocol...
      /// </summary>
      /// <param name="node">The node to read data from</param>
      /// <param name="atElement">Flat element index starting with 0. is updated at the end of ReadFromXml to
      ///  point at the beginning of the next element.</param>
      /// <param name="protocol">The protocol that is used to control read/import progress.</param>
      /// <param name="clearNonSplits">True to clear non-split multiplicity 0..1 and 0..* data.</param>
      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         atElement++;
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         // BlueprintPolicys
         if (clearNonSplits)
         {
            this.BlueprintPolicys.Clear();
         }
         XElement blueprintPoliciesNode;
         if ((blueprintPoliciesNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
         {
            foreach (XElement element in blueprintPoliciesNode.Elements())
            {
               switch (element.Name.LocalName)
               {
                  case "BLUEPRINT-POLICY-LIST":
                     ((ARObject)(object)this.BlueprintPolicys.AddNewBlueprintPolicyList(false)).ReadFromXml(element, ref atElement, protocol, true);
                     break;
                  case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
                     ((ARObject)(object)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false)).ReadFromXml(element, ref atElement, protocol, true);
                     break;
                  case "BLUEPRINT-POLICY-SINGLE":
                     ((ARObject)(object)this.BlueprintPolicys.AddNewBlueprintPolicySingle(false)).ReadFromXml(element, ref atElement, protocol, true);
                     break;
               }
            }
         }
         // DynamicArraySizeProfile
         XElement dynamicArraySizeProfileNode;
         if ((dynamicArraySizeProfileNode = node.Element(node.Name.Namespace + "DYNAMIC-ARRAY-SIZE-PROFILE")) != null)
         {
            this.DynamicArraySizeProfile.Set(dynamicArraySizeProfileNode.Value == string.Empty ? null : dynamicArraySizeProfileNode.Value);
         }
         else if (clearNonSplits)
         {
            this.DynamicArraySizeProfile.Set(null);
         }
         // IsStructWithOptionalElement
         XElement isStructWithOptionalElementNode;
         if ((isStructWithOptionalElementNode = node.Element(node.Name.Namespace + "IS-STRUCT-WITH-OPTIONAL-ELEMENT")) != null)
         {
            this.IsStructWithOptionalElement.Set(((bool)isStructWithOptionalElementNode));
         }
         else if (clearNonSplits)
         {
            this.IsStructWithOptionalElement.Set(null);
         }
         XElement subElementsNode;
         int index;
         if ((subElementsNode = node.Element(node.Name.Namespace + "SUB-ELEMENTS")) != null)
         {
            ReferrablesDictionary subElementsDict = ReferrablesDictionary.InitializeSplittable(this.SubElements);
            int moveIndex = 0;
            foreach (XElement element in subElementsNode.Elements(subElementsNode.Name.Namespace + "IMPLEMENTATION-DATA-TYPE-ELEMENT"))
            {
               ARObject entity = subElementsDict.TryGetByKey(ImplementationDataTypeElement.ParseSplitKey(this, element), out index);
               if (entity == null)
               {
                  entity = (ARObject)this.SubElements.AddNew(false);
                  ((IIdentifiable)entity).Uuid.Set(null);
                  subElementsDict.AddSplittable((ISplitCarrier)entity);
               }
               entity.TouchedByXmlRead = true;
               entity.ReadFromXml(element, ref atElement, protocol, true);
               if (!this.SubElements.IsDefaultSorting && moveIndex != index)
               {
                  if (this.SubElements.TryMove(((ImplementationDataTypeElement)entity), moveIndex))
                  {
                     subElementsDict.Move(index, moveIndex);
                  }
               }
               moveIndex++;
            }
         }
         if (protocol.ImportMode() || !this.IsSplitable)
         {
            XmlReaderHelper.DeleteUntouched(this.SubElements, true);
         }
         XElement symbolPropsNode;
         if ((symbolPropsNode = node.Element(node.Name.Namespace + "SYMBOL-PROPS")) != null)
         {
            var oldKey = this.SymbolProps.Value?.SplitKey();
            if (this.SymbolProps.Value == null)
            {
               this.SymbolProps.SetNew(false);
            }
            ((ARObject)this.SymbolProps.Value).ReadFromXml(symbolPropsNode, ref atElement, protocol, true);
            protocol.ReportSinglePropertyMultiplicity(oldKey, (ISplitCarrier)this.SymbolProps.Value, this.SymbolProps.PropertyName);
         }
         else if (protocol.ImportMode() || !this.IsSplitable)
         {
            if (this.SymbolProps.Value != null)
            {
               this.SymbolProps.Clear();
            }
         }
         XElement typeEmitterNode;
         if ((typeEmitterNode = node.Element(node.Name.Namespace + "TYPE-EMITTER")) != null)
         {
            this.TypeEmitter.Set(typeEmitterNode.Value == string.Empty ? null : typeEmitterNode.Value);
         }
         else if (clearNonSplits)
         {
            this.TypeEmitter.Set(null);
         }
      }
   }
}
