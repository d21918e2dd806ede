using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
   /// <summary>
   /// Instance reference to a mode declaration of a mode group of a required port of an atomic software component.
   /// </summary>
   [DataContract(IsReference = true)]
   [ContextIDAttribute(101, 700, 299)] public class RModeInAtomicSwcInstanceRef : ARObject, IRModeInAtomicSwcInstanceRef, ISplitCarrier
   {
      #region Members
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<IAbstractRequiredPortPrototype> contextPortRefDescriptor;
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<IModeDeclarationGroupPrototype> contextModeDeclarationGroupPrototypeRefDescriptor;
      [GeneratedCode("AR", "")] [DataMember(EmitDefaultValue=false, IsRequired=false, Order=2147483644)] private ARPropertyDescriptor<IModeDeclaration> targetModeDeclarationRefDescriptor;
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)] private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
      [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)] private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
      #endregion
      #region Constructors and Destructors
      [GeneratedCode("AR", "")]
      public RModeInAtomicSwcInstanceRef(BaseElement owner) : base(owner)
      {
      }
      [GeneratedCode("AR", "")] 
      protected RModeInAtomicSwcInstanceRef(RModeInAtomicSwcInstanceRef source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
      {
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<IAbstractRequiredPortPrototype> ContextPortRef
      {
         get
         {
            contextPortRefDescriptor = contextPortRefDescriptor ?? new ARPropertyDescriptor<IAbstractRequiredPortPrototype>();
            if (!contextPortRefDescriptor.IsInitialized)
            {
               contextPortRefDescriptor.Initialize(this, ContextPortRefStatic, true, false, false, false);
            }
            return contextPortRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic ContextPortRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = RModeInAtomicSwcInstanceRefStatic.ContextPortRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("ContextPortRef");
               RModeInAtomicSwcInstanceRefStatic.ContextPortRef = returnValue;
            }
            return returnValue;
         }
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<IModeDeclarationGroupPrototype> ContextModeDeclarationGroupPrototypeRef
      {
         get
         {
            contextModeDeclarationGroupPrototypeRefDescriptor = contextModeDeclarationGroupPrototypeRefDescriptor ?? new ARPropertyDescriptor<IModeDeclarationGroupPrototype>();
            if (!contextModeDeclarationGroupPrototypeRefDescriptor.IsInitialized)
            {
               contextModeDeclarationGroupPrototypeRefDescriptor.Initialize(this, ContextModeDeclarationGroupPrototypeRefStatic, true, false, false, false);
            }
            return contextModeDeclarationGroupPrototypeRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic ContextModeDeclarationGroupPrototypeRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = RModeInAtomicSwcInstanceRefStatic.ContextModeDeclarationGroupPrototypeRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("ContextModeDeclarationGroupPrototypeRef");
               RModeInAtomicSwcInstanceRefStatic.ContextModeDeclarationGroupPrototypeRef = returnValue;
            }
            return returnValue;
         }
      }
      [GeneratedCode("AR", "")] 
      public IARPropertyDescriptor<IModeDeclaration> TargetModeDeclarationRef
      {
         get
         {
            targetModeDeclarationRefDescriptor = targetModeDeclarationRefDescriptor ?? new ARPropertyDescriptor<IModeDeclaration>();
            if (!targetModeDeclarationRefDescriptor.IsInitialized)
            {
               targetModeDeclarationRefDescriptor.Initialize(this, TargetModeDeclarationRefStatic, true, false, false, false);
            }
            return targetModeDeclarationRefDescriptor;
         }
      }
      [GeneratedCode("AR", "")] 
      public static IPropertyDescriptorStatic TargetModeDeclarationRefStatic
      {
         get
         {
            IPropertyDescriptorStatic returnValue = RModeInAtomicSwcInstanceRefStatic.TargetModeDeclarationRef;
            if (returnValue == null)
            {
               returnValue = new PropertyDescriptorStatic("TargetModeDeclarationRef");
               RModeInAtomicSwcInstanceRefStatic.TargetModeDeclarationRef = returnValue;
            }
            return returnValue;
         }
      }
      #endregion
      #region Predefined property handling
      [GeneratedCode("AR", "")] 
      public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
      {
         return new RModeInAtomicSwcInstanceRef(this, newOwner, copyProtocol);
      }

      /// <summary>
      /// Gets the split key of a DISABLED-MODE-IREF or MODE-IREF node: the paths of the context port, the context mode group and the target mode.
      /// </summary>
      public static string ParseSplitKey(ARObject owner, XElement node)
      {
         var ns = node.Name.Namespace;
         var paths = new[] { "CONTEXT-PORT-REF", "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "TARGET-MODE-DECLARATION-REF" }
            .Select(tag => owner.ParseAbsoluteReferencePath(node.Element(ns + tag)));
         return string.Join(",", paths.Where(path => !string.IsNullOrEmpty(path)));
      }

      /// <summary>
      /// Gets the split key: the paths of the context port, the context mode group and the target mode.
      /// </summary>
      public override string SplitKey()
      {
         var paths = new[] { ContextPortRef.AUTOSARReference, ContextModeDeclarationGroupPrototypeRef.AUTOSARReference, TargetModeDeclarationRef.AUTOSARReference }
            .Select(reference => reference.AbsolutePath());
         return string.Join(",", paths.Where(path => !string.IsNullOrEmpty(path)));
      }

      /// <summary>
      /// Gets the project files that hold the element.
      /// </summary>
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs =>
         (autosarProjectFileRefsDescriptor ?? (autosarProjectFileRefsDescriptor = new ORListDescriptor<IAutosarProjectFile>()))
            .IfNotInitialized(d => d.Initialize(this, AutosarProjectFileRefsStatic, true));

      /// <summary>
      /// Gets the static descriptor of <see cref="AutosarProjectFileRefs"/>.
      /// </summary>
      public static IListDescriptorStatic AutosarProjectFileRefsStatic =>
         RModeInAtomicSwcInstanceRefStatic.AutosarProjectFileRefs ?? (RModeInAtomicSwcInstanceRefStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

      /// <summary>
      /// Gets the project file that holds the content outside the split key.
      /// </summary>
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef =>
         (mainSplitCarrierRefDescriptor ?? (mainSplitCarrierRefDescriptor = new ORPropertyDescriptor<IAutosarProjectFile>()))
            .IfNotInitialized(d => d.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef));

      /// <summary>
      /// Gets the static descriptor of <see cref="MainSplitCarrierRef"/>.
      /// </summary>
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic =>
         RModeInAtomicSwcInstanceRefStatic.MainSplitCarrierRef ?? (RModeInAtomicSwcInstanceRefStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

      /// <summary>
      /// Gets the split carrier that owns the element, if any.
      /// </summary>
      public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

      /// <summary>
      /// Gets the project files of the element: its own, unless it has none and is splittable.
      /// </summary>
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if (AutosarProjectFileRefs.Any() || !IsSplitable)
         {
            return AutosarProjectFileRefs;
         }
         return base.GetAutosarProjectFileRefs();
      }

      /// <inheritdoc/>
      public bool HasUniqueAutosarProjectFile() => Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);

      /// <inheritdoc/>
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.MoveToAutosarProjectFile(this, source, target);

      /// <inheritdoc/>
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) => Splittables.CanMoveToAutosarProjectFile(this, source, target);

      /// <inheritdoc/>
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.MoveToThisAutosarProjectFileOnly(this, target);

      /// <inheritdoc/>
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) => Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);

      /// <inheritdoc/>
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.AddSplitToAutosarProjectFile(this, target);

      /// <inheritdoc/>
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) => Splittables.CanAddSplitToAutosarProjectFile(this, target);

      /// <inheritdoc/>
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() => Splittables.GetAutosarProjectFileForNewSplittable(this);

      /// <inheritdoc/>
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Add(target);

      /// <inheritdoc/>
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target) => AutosarProjectFileRefs.Remove(target);

      /// <inheritdoc/>
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs() => AutosarProjectFileRefs;

      /// <inheritdoc/>
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
         if (IsSplitable)
         {
            FireStructureChangedToAutosarProjectFiles();
         }
         else
         {
            base.InternalFireStructureChangedToAutosarProjectFiles();
         }
      }

      /// <inheritdoc/>
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
         if (Owner != null && IsSplitable)
         {
            StoreForMove();
         }
         return base.TrySetOwner(value);
      }

      /// <inheritdoc/>
      protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
      {
         if (IsSplitable)
         {
            InitSplitAutosarProjectFile(suppressEvent);
         }
         base.InitSplittableAutosarProjectFile(suppressEvent);
      }

      /// <inheritdoc/>
      protected override void DeleteElement()
      {
         foreach (var autosarProjectFile in GetAutosarProjectFileRefs().ToList())
         {
            autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }

      /// <inheritdoc/>
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         AutosarProjectFileRefs.Clear();
      }

      /// <inheritdoc/>
      protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.FillSplitKeyList(splitKeyList);
         splitKeyList.Add(ContextPortRef);
         splitKeyList.Add(ContextModeDeclarationGroupPrototypeRef);
         splitKeyList.Add(TargetModeDeclarationRef);
      }

      public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
      {
         clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
         base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
         XElement childNode;
         if ((childNode = node.Element(node.Name.Namespace + "CONTEXT-PORT-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            ContextPortRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (ContextPortRef.Value != null)
               {
                  ContextPortRef.Clear();
               }
            }
         }
         if ((childNode = node.Element(node.Name.Namespace + "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            ContextModeDeclarationGroupPrototypeRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (ContextModeDeclarationGroupPrototypeRef.Value != null)
               {
                  ContextModeDeclarationGroupPrototypeRef.Clear();
               }
            }
         }
         if ((childNode = node.Element(node.Name.Namespace + "TARGET-MODE-DECLARATION-REF")) != null)
         {
            string path, guid;
            uint? implementationPolicyID;
            string refString;
            TargetModeDeclarationRef.Set(XmlReaderHelper.ReadObjectReferenceContent(childNode, out path, out guid, out implementationPolicyID, 
               out refString), path, guid, implementationPolicyID, refString);
         }
         else
         {
            if (clearNonSplits)
            {
               if (TargetModeDeclarationRef.Value != null)
               {
                  TargetModeDeclarationRef.Clear();
               }
            }
         }
      }
      [GeneratedCode("ARXML", "")] 
      public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
      {
         writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
         FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
         base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
         if (!string.IsNullOrEmpty(ContextPortRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextPortRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextPortRef.AUTOSARReference, "CONTEXT-PORT-REF");
            }
         }
         if (!string.IsNullOrEmpty(ContextModeDeclarationGroupPrototypeRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(ContextModeDeclarationGroupPrototypeRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, ContextModeDeclarationGroupPrototypeRef.AUTOSARReference, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
            }
         }
         if (!string.IsNullOrEmpty(TargetModeDeclarationRef.AUTOSARReference.ExportInformation.Path))
         {
            if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(TargetModeDeclarationRef)))
            {
               XmlReaderHelper.WriteObjectReference(writer, TargetModeDeclarationRef.AUTOSARReference, "TARGET-MODE-DECLARATION-REF");
            }
         }
      }
      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(ContextPortRef))
         {
            ContextPortRef.Clear();
         }
         if (!splitKeyList.Contains(ContextModeDeclarationGroupPrototypeRef))
         {
            ContextModeDeclarationGroupPrototypeRef.Clear();
         }
         if (!splitKeyList.Contains(TargetModeDeclarationRef))
         {
            TargetModeDeclarationRef.Clear();
         }
      }
      protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         else
         {
            return (!splitKeyList.Contains("CONTEXT-PORT-REF") && node.Element(node.Name.Namespace + "CONTEXT-PORT-REF") != null) ||
               (!splitKeyList.Contains("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF") && node.Element(node.Name.Namespace + "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF") != null) ||
               (!splitKeyList.Contains("TARGET-MODE-DECLARATION-REF") && node.Element(node.Name.Namespace + "TARGET-MODE-DECLARATION-REF") != null);
         }
      }
      protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         else
         {
            return (!splitKeyList.Contains(ContextPortRef) && ContextPortRef.Value != null) ||
               (!splitKeyList.Contains(ContextModeDeclarationGroupPrototypeRef) && ContextModeDeclarationGroupPrototypeRef.Value != null) ||
               (!splitKeyList.Contains(TargetModeDeclarationRef) && TargetModeDeclarationRef.Value != null);
         }
      }
      #endregion
   } // End class RModeInAtomicSwcInstanceRef

} // End namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
