using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.PortInterfaces;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration
{
   [DataContract(IsReference = true)]
   [ContextIDAttribute(101, 700, 210)]
   public class ModeDeclarationGroupPrototypeMapping : ARObject, IModeDeclarationGroupPrototypeMapping, IInterfaceElementMappingBase
   {
      #region class ModeDeclarationGroupPrototypeMapping
      /// <summary>
      /// Returns the first element of this ModeDeclarationGroupPrototypeMapping. For ModeDeclarationGroupPrototypeMapping it's FirstModeGroupRef.Value.
      /// </summary>
      public IIdentifiable GetFirstElement()
      {
         return FirstModeGroupRef.Value;
      }

      /// <summary>
      /// Returns the second element of this ModeDeclarationGroupPrototypeMapping. For ModeDeclarationGroupPrototypeMapping it's SecondModeGroupRef.Value.
      /// </summary>
      public IIdentifiable GetSecondElement()
      {
         return SecondModeGroupRef.Value;
      }

      public bool CheckSubElementMultimap(IList<RawMessage> report, ISwConnector connector, IAutosarDataPrototype dataPrototype, bool useFirst)
      {
         return true;
      }
      #endregion
      
      #region Constructor
      [GeneratedCode("AR", "")]
      public ModeDeclarationGroupPrototypeMapping(BaseElement owner) : 
            base(owner)
      {
      }
      [GeneratedCode("AR", "")]
      protected ModeDeclarationGroupPrototypeMapping(ModeDeclarationGroupPrototypeMapping source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
            base(source, newOwner, copyProtocol)
      {
      }
      #endregion Constructor
      
      #region First

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
      private ARPropertyDescriptor<IModeDeclarationGroupPrototype> firstModeGroupRefDescriptor;

      [GeneratedCode("AR", "")]
      public IARPropertyDescriptor<IModeDeclarationGroupPrototype> FirstModeGroupRef
      {
         get
         {
            firstModeGroupRefDescriptor = firstModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
            if (!firstModeGroupRefDescriptor.IsInitialized)
              firstModeGroupRefDescriptor.Initialize(this, FirstModeGroupRefStatic, true, false, false, false, null, null);
            return firstModeGroupRefDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic FirstModeGroupRefStatic
      {
         get
         {
            var result = ModeDeclarationGroupPrototypeMappingStatic.FirstModeGroupRef;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("FirstModeGroupRef");
               ModeDeclarationGroupPrototypeMappingStatic.FirstModeGroupRef = result;
            }
            return result;
         }
      }

      #endregion First
      
      #region ModeDeclarationMappingSetProperty

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
      private ARPropertyDescriptor<IModeDeclarationMappingSet> modeDeclarationMappingSetRefDescriptor;

      [GeneratedCode("AR", "")]
      public IARPropertyDescriptor<IModeDeclarationMappingSet> ModeDeclarationMappingSetRef
      {
         get
         {
            modeDeclarationMappingSetRefDescriptor = modeDeclarationMappingSetRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationMappingSet>();
            if (!modeDeclarationMappingSetRefDescriptor.IsInitialized)
              modeDeclarationMappingSetRefDescriptor.Initialize(this, ModeDeclarationMappingSetRefStatic, true, false, false, false, null, null);
            return modeDeclarationMappingSetRefDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic ModeDeclarationMappingSetRefStatic
      {
         get
         {
            var result = ModeDeclarationGroupPrototypeMappingStatic.ModeDeclarationMappingSetRef;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("ModeDeclarationMappingSetRef");
               ModeDeclarationGroupPrototypeMappingStatic.ModeDeclarationMappingSetRef = result;
            }
            return result;
         }
      }
      
      #endregion ModeDeclarationMappingSetProperty
      
      #region Second

      [GeneratedCode("AR", "")]
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
      private ARPropertyDescriptor<IModeDeclarationGroupPrototype> secondModeGroupRefDescriptor;

      [GeneratedCode("AR", "")]
      public IARPropertyDescriptor<IModeDeclarationGroupPrototype> SecondModeGroupRef
      {
         get
         {
            secondModeGroupRefDescriptor = secondModeGroupRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
            if (!secondModeGroupRefDescriptor.IsInitialized)
              secondModeGroupRefDescriptor.Initialize(this, SecondModeGroupRefStatic, true, false, false, false, null, null);
            return secondModeGroupRefDescriptor;
         }
      }
      
      [GeneratedCode("AR", "")]
      public static IPropertyDescriptorStatic SecondModeGroupRefStatic
      {
         get
         {
            var result = ModeDeclarationGroupPrototypeMappingStatic.SecondModeGroupRef;
            if (result == null)
            {
               result = new PropertyDescriptorStatic("SecondModeGroupRef");
               ModeDeclarationGroupPrototypeMappingStatic.SecondModeGroupRef = result;
            }
            return result;
         }
      }

      #endregion Second
      
      #region InternalGetters
      [GeneratedCode("AR", "")]
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
        return new ModeDeclarationGroupPrototypeMapping(this, newOwner, copyProtocol);
      }

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         
         XElement childNode;
         if ((childNode = node.Element(node.Name.Namespace + "FIRST-MODE-GROUP-REF")) != null)
         {
            string objectPath;
            string objectType;
            uint? noOfChilds;
            string semanticModelRef;
            FirstModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out objectPath, out objectType, out noOfChilds, out semanticModelRef), objectPath, objectType, noOfChilds, semanticModelRef);
         }
         else if (clearNonSplits)
         {
             if (FirstModeGroupRef.Value != null)
             {
                 FirstModeGroupRef.Clear();
             }
         }

         if ((childNode = node.Element(node.Name.Namespace + "MODE-DECLARATION-MAPPING-SET-REF")) != null)
         {
            string objectPath;
            string objectType;
            uint? noOfChilds;
            string semanticModelRef;
            ModeDeclarationMappingSetRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out objectPath, out objectType, out noOfChilds, out semanticModelRef), objectPath, objectType, noOfChilds, semanticModelRef);
         }
         else if (clearNonSplits)
         {
             if (ModeDeclarationMappingSetRef.Value != null)
             {
                 ModeDeclarationMappingSetRef.Clear();
             }
         }

         if ((childNode = node.Element(node.Name.Namespace + "SECOND-MODE-GROUP-REF")) != null)
         {
            string objectPath;
            string objectType;
            uint? noOfChilds;
            string semanticModelRef;
            SecondModeGroupRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out objectPath, out objectType, out noOfChilds, out semanticModelRef), objectPath, objectType, noOfChilds, semanticModelRef);
         }
         else if (clearNonSplits)
         {
             if (SecondModeGroupRef.Value != null)
             {
                 SecondModeGroupRef.Clear();
             }
         }

      }

      [GeneratedCode("ARXML", "")]
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

         if (!string.IsNullOrEmpty(FirstModeGroupRef.AUTOSARReference.ExportInformation.Path))
         {
             if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(FirstModeGroupRef)))
             {
                XmlReaderHelper.WriteObjectReference(writer, FirstModeGroupRef.AUTOSARReference, "FIRST-MODE-GROUP-REF");
             }
         }
         if (!string.IsNullOrEmpty(ModeDeclarationMappingSetRef.AUTOSARReference.ExportInformation.Path))
         {
             if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ModeDeclarationMappingSetRef)))
             {
                XmlReaderHelper.WriteObjectReference(writer, ModeDeclarationMappingSetRef.AUTOSARReference, "MODE-DECLARATION-MAPPING-SET-REF");
             }
         }
         if (!string.IsNullOrEmpty(SecondModeGroupRef.AUTOSARReference.ExportInformation.Path))
         {
             if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SecondModeGroupRef)))
             {
                XmlReaderHelper.WriteObjectReference(writer, SecondModeGroupRef.AUTOSARReference, "SECOND-MODE-GROUP-REF");
             }
         }

      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(FirstModeGroupRef))
         {
            FirstModeGroupRef.Clear();
         }
         if (!splitKeyList.Contains(ModeDeclarationMappingSetRef))
         {
            ModeDeclarationMappingSetRef.Clear();
         }
         if (!splitKeyList.Contains(SecondModeGroupRef))
         {
            SecondModeGroupRef.Clear();
         }
      }
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
             return true;
         }
         if (!splitKeyList.Contains("FIRST-MODE-GROUP-REF") && node.Element(node.Name.Namespace + "FIRST-MODE-GROUP-REF") != null)
         {
             return true;
         }
         if (!splitKeyList.Contains("MODE-DECLARATION-MAPPING-SET-REF") && node.Element(node.Name.Namespace + "MODE-DECLARATION-MAPPING-SET-REF") != null)
         {
             return true;
         }
         if (!splitKeyList.Contains("SECOND-MODE-GROUP-REF") && node.Element(node.Name.Namespace + "SECOND-MODE-GROUP-REF") != null)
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
         if (!splitKeyList.Contains(FirstModeGroupRef) && FirstModeGroupRef.Value != null)
         {
             return true;
         }
         if (!splitKeyList.Contains(ModeDeclarationMappingSetRef) && ModeDeclarationMappingSetRef.Value != null)
         {
             return true;
         }
         if (!splitKeyList.Contains(SecondModeGroupRef) && SecondModeGroupRef.Value != null)
         {
             return true;
         }
         return false;
      }
      #endregion
   }
}
