namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Collections.Specialized;
   using System.Linq;
   using System.Xml.Linq;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
   using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
   using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

   public partial class SwcServiceDependency
   {
      /// <summary>
      /// This method informs the owner about collection changes.
      /// </summary>
      /// <param name="descriptor">the descriptor that belongs to the collection.</param>
      /// <param name="action">the action to the item</param>
      /// <param name="item">the changed item</param>
      protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, Object item)
      {
         base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
         if (action == NotifyCollectionChangedAction.Reset)
         {
            if (descriptor == AssignedDataTypes || descriptor == AssignedDatas || descriptor == AssignedPorts)
            {
               this.InternalFireStructureChangedToAutosarProjectFiles();
            }
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
      {
         get
         {
            autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
            if (!autosarProjectFileRefsDescriptor.IsInitialized)
            {
               autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, (Func<IAutosarProjectFile, ElementCheckResult>)null, (Func<IAutosarProjectFile, ElementCheckResult>)null, (Func<ElementCheckResult>)null);
            }
            return autosarProjectFileRefsDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IListDescriptorStatic AutosarProjectFileRefsStatic
      {
         get
         {
            IListDescriptorStatic staticDescriptor = SwcServiceDependencyStatic.AutosarProjectFileRefs;
            if (staticDescriptor == null)
            {
               staticDescriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
               SwcServiceDependencyStatic.AutosarProjectFileRefs = staticDescriptor;
            }
            return staticDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
      {
         get
         {
            IPropertyDescriptorStatic staticDescriptor = SwcServiceDependencyStatic.ActiveSplitCarrierRef;
            if (staticDescriptor == null)
            {
               staticDescriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
               SwcServiceDependencyStatic.ActiveSplitCarrierRef = staticDescriptor;
            }
            return staticDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
      {
         get
         {
            mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
            if (!mainSplitCarrierRefDescriptor.IsInitialized)
            {
               mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, (Func<ElementCheckResult>)null, new Func<IAutosarProjectFile, ElementCheckResult>(base.CheckSetMainSplitCarrierRef));
            }
            return mainSplitCarrierRefDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
      {
         get
         {
            IPropertyDescriptorStatic staticDescriptor = SwcServiceDependencyStatic.MainSplitCarrierRef;
            if (staticDescriptor == null)
            {
               staticDescriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
               SwcServiceDependencyStatic.MainSplitCarrierRef = staticDescriptor;
            }
            return staticDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
      {
         get
         {
            IReadOnlyPropertyDescriptorStatic staticDescriptor = SwcServiceDependencyStatic.ReadableSplitKey;
            if (staticDescriptor == null)
            {
               staticDescriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
               SwcServiceDependencyStatic.ReadableSplitKey = staticDescriptor;
            }
            return staticDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IReadOnlyPropertyDescriptor<Boolean> UniqueAutosarProjectFileAssignment
      {
         get
         {
            uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<Boolean>();
            if (!uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
            {
               uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, (Func<IEnumerable<IBaseDescriptor>>)null);
            }
            return uniqueAutosarProjectFileAssignmentDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
      {
         get
         {
            IReadOnlyPropertyDescriptorStatic staticDescriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
            if (staticDescriptor == null)
            {
               staticDescriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
               CollectableElementStatic.UniqueAutosarProjectFileAssignment = staticDescriptor;
            }
            return staticDescriptor;
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
      {
         if (AutosarProjectFileRefs.Any() || !IsSplitable)
         {
            return AutosarProjectFileRefs;
         }
         return base.GetAutosarProjectFileRefs();
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public Boolean HasUniqueAutosarProjectFile()
      {
         return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public Boolean BelongsToAutosarProjectFile(IAutosarProjectFile file)
      {
         return GetAutosarProjectFileRefs().Contains(file);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         Splittables.MoveToAutosarProjectFile((ISplitCarrier)this, source, target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
      {
         return Splittables.CanMoveToAutosarProjectFile((ISplitCarrier)this, source, target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         Splittables.MoveToThisAutosarProjectFileOnly((ISplitCarrier)this, target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
      {
         return Splittables.CanMoveToThisAutosarProjectFileOnly((ISplittable)this, target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         Splittables.AddSplitToAutosarProjectFile((ISplitCarrier)this, target, null, default(Guid));
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
      {
         return Splittables.CanAddSplitToAutosarProjectFile((ISplitCarrier)this, target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
      {
         return Splittables.GetAutosarProjectFileForNewSplittable((ISplitCarrier)this);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Add(target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
      {
         AutosarProjectFileRefs.Remove(target);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
      {
         return AutosarProjectFileRefs;
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitSplittableAutosarProjectFile(Boolean suppressEvent)
      {
         if (IsSplitable)
         {
            Splittables.InitSplitAutosarProjectFile((ISplittable)this, suppressEvent);
         }
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void DeleteElement()
      {
         foreach (IAutosarProjectFile projectFile in GetAutosarProjectFileRefs())
         {
            projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
         }
         base.DeleteElement();
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
      {
         base.InitializeAfterDeepCopy(copyProtocol);
         AutosarProjectFileRefs.Clear();
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override ElementCheckResult TrySetOwner(BaseElement value)
      {
         if (Owner != null && IsSplitable)
         {
            Splittables.StoreForMove((ISplitCarrier)this);
         }
         return base.TrySetOwner(value);
      }

      [System.CodeDom.Compiler.GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
      public override void InternalFireStructureChangedToAutosarProjectFiles()
      {
         if (IsSplitable)
         {
            Splittables.FireStructureChangedToAutosarProjectFiles((ISplitCarrier)this);
         }
      }

      protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
      {
         base.InternalDeleteNonSplitProperties(splitKeyList);
         if (!splitKeyList.Contains(DiagnosticRelevance))
         {
            this.DiagnosticRelevance.Set(default(ServiceDiagnosticRelevanceEnum));
         }

         if (!splitKeyList.Contains(SymbolicNameProps))
         {
            SymbolicNameProps.Clear();
         }

         if (!splitKeyList.Contains(RepresentedPortGroupRef))
         {
            RepresentedPortGroupRef.Clear();
         }

         if (!splitKeyList.Contains(ServiceNeeds))
         {
            ServiceNeeds.Clear();
         }

         if (!splitKeyList.Contains(VariationPoint))
         {
            VariationPoint.Clear();
         }
      }

      protected override Boolean HasNonSplits(XElement node, HashSet<String> splitKeyList)
      {
         if (base.HasNonSplits(node, splitKeyList))
         {
            return true;
         }
         else if (!(splitKeyList.Contains("DIAGNOSTIC-RELEVANCE") || node.Element(node.Name.Namespace + "DIAGNOSTIC-RELEVANCE") == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains("SYMBOLIC-NAME-PROPS") || node.Element(node.Name.Namespace + "SYMBOLIC-NAME-PROPS") == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains("REPRESENTED-PORT-GROUP-REF") || node.Element(node.Name.Namespace + "REPRESENTED-PORT-GROUP-REF") == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains("SERVICE-NEEDS") || node.Element(node.Name.Namespace + "SERVICE-NEEDS") == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains("VARIATION-POINT") || node.Element(node.Name.Namespace + "VARIATION-POINT") == null))
         {
            return true;
         }
         return false;
      }

      protected override Boolean HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
      {
         if (base.HasNonSplits(splitKeyList))
         {
            return true;
         }
         else if (!(splitKeyList.Contains(DiagnosticRelevance) || DiagnosticRelevance.Value == default(ServiceDiagnosticRelevanceEnum)))
         {
            return true;
         }
         else if (!(splitKeyList.Contains(SymbolicNameProps) || SymbolicNameProps.Value == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains(RepresentedPortGroupRef) || RepresentedPortGroupRef.Value == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains(ServiceNeeds) || ServiceNeeds.Value == null))
         {
            return true;
         }
         else if (!(splitKeyList.Contains(VariationPoint) || VariationPoint.Value == null))
         {
            return true;
         }
         return false;
      }

      public override bool IsSplitable => Owner != null && (Owner is ISwcInternalBehavior) && Owner.IsSplitable;
   }
}
