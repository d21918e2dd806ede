using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARPackage;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.MultilanguageReferrable;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Referrable;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.UploadableDesignElement;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    public abstract partial class SwDataDefPropsContent : ARObject, ISwDataDefPropsContent
    {
        #region Entity properties
[GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
   {
       get
       {
           this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor
               ?? new ORListDescriptor<IAutosarProjectFile>();

           if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
           {
               this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
           }

           return this.autosarProjectFileRefsDescriptor;
       }
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public static IListDescriptorStatic AutosarProjectFileRefsStatic
   {
       get
       {
           IListDescriptorStatic descriptor = SwDataDefPropsContentStatic.AutosarProjectFileRefs;
           if (descriptor == null)
           {
               descriptor = new ListDescriptorStatic("AutosarProjectFileRefs");
               SwDataDefPropsContentStatic.AutosarProjectFileRefs = descriptor;
           }
           return descriptor;
       }
   }
   
   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
   {
       get
       {
           this.activeSplitCarrierRefDescriptor = this.activeSplitCarrierRefDescriptor
               ?? new ORPropertyDescriptor<IAutosarProjectFile>();

           if (!this.activeSplitCarrierRefDescriptor.IsInitialized)
           {
               this.activeSplitCarrierRefDescriptor.Initialize(this, ActiveSplitCarrierRefStatic, false, false, null, this.CheckSetActiveSplitCarrierRef);
           }

           return this.activeSplitCarrierRefDescriptor;
       }
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
   {
       get
       {
           IPropertyDescriptorStatic descriptor = SwDataDefPropsContentStatic.ActiveSplitCarrierRef;
           if (descriptor == null)
           {
               descriptor = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
               SwDataDefPropsContentStatic.ActiveSplitCarrierRef = descriptor;
           }
           return descriptor;
       }
   }
   
   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
   {
       get
       {
           this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor
               ?? new ORPropertyDescriptor<IAutosarProjectFile>();

           if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
           {
               this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
           }

           return this.mainSplitCarrierRefDescriptor;
       }
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
   {
       get
       {
           IPropertyDescriptorStatic descriptor = SwDataDefPropsContentStatic.MainSplitCarrierRef;
           if (descriptor == null)
           {
               descriptor = new PropertyDescriptorStatic("MainSplitCarrierRef");
               SwDataDefPropsContentStatic.MainSplitCarrierRef = descriptor;
           }
           return descriptor;
       }
   }
   
   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
   {
       get
       {
           this.readableSplitKeyDescriptor = this.readableSplitKeyDescriptor
               ?? new ReadOnlyPropertyDescriptor<string>();

           if (!this.readableSplitKeyDescriptor.IsInitialized)
           {
               this.readableSplitKeyDescriptor.Initialize(this, ReadableSplitKeyStatic, this.InternalReadableSplitKey, false, this.InternalReadableSplitKeyNotificationDescriptors);
           }

           return this.readableSplitKeyDescriptor;
       }
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
   {
       get
       {
           IReadOnlyPropertyDescriptorStatic descriptor = SwDataDefPropsContentStatic.ReadableSplitKey;
           if (descriptor == null)
           {
               descriptor = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
               SwDataDefPropsContentStatic.ReadableSplitKey = descriptor;
           }
           return descriptor;
       }
   }
   
   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
   {
       get
       {
           this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor
               ?? new ReadOnlyPropertyDescriptor<bool>();

           if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
           {
               this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => { return this.HasUniqueAutosarProjectFile(); }, false, null);
           }

           return this.uniqueAutosarProjectFileAssignmentDescriptor;
       }
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
   {
       get
       {
           IReadOnlyPropertyDescriptorStatic descriptor = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
           if (descriptor == null)
           {
               descriptor = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
               CollectableElementStatic.UniqueAutosarProjectFileAssignment = descriptor;
           }
           return descriptor;
       }
   }
   #endregion Entity properties
   #region Entity methods

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
    {
        if (AutosarProjectFileRefs.Any() || !this.IsSplitable)
        {
            return AutosarProjectFileRefs;
        }
        return base.GetAutosarProjectFileRefs();
    }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public bool HasUniqueAutosarProjectFile() { return Splittables.HasUniqueAutosarProjectFile(AutosarProjectFileRefs); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public bool BelongsToAutosarProjectFile( IAutosarProjectFile file ) { return GetAutosarProjectFileRefs().Contains( file ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) { Splittables.MoveToAutosarProjectFile( this, source, target ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target) { return Splittables.CanMoveToAutosarProjectFile( this, source, target ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) { Splittables.MoveToThisAutosarProjectFileOnly(this, target); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target) { return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public void AddSplitToAutosarProjectFile(IAutosarProjectFile target) { Splittables.AddSplitToAutosarProjectFile( this, target, null); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target) { return Splittables.CanAddSplitToAutosarProjectFile( this, target ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IAutosarProjectFile GetAutosarProjectFileForNewSplittable() { return Splittables.GetAutosarProjectFileForNewSplittable( this ); }
   
   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public ISplitCarrier OwnerSplitCarrier => this.Owner as ISplitCarrier;

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public void BareInternalSetAutosarProjectFileRef( IAutosarProjectFile target ) { this.AutosarProjectFileRefs.Add( target ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public void BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile target ) { this.AutosarProjectFileRefs.Remove( target ); }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
   {
      return this.AutosarProjectFileRefs;
   }

    [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
    protected override void InitSplittableAutosarProjectFile(Boolean suppressEvent)
    {
        if (this.IsSplitable)
        {
            Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
        }
    }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   protected override void DeleteElement()
   {
       foreach (IAutosarProjectFile p in this.GetAutosarProjectFileRefs())
       {
           p.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
       }

       base.DeleteElement();
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
   {
       base.InitializeAfterDeepCopy(copyProtocol);
       this.AutosarProjectFileRefs.Clear();
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public override ElementCheckResult TrySetOwner(BaseElement value)
   {
       if (this.Owner != null && this.IsSplitable)
       {
           Splittables.StoreForMove(this);
       }
       return base.TrySetOwner(value);
   }

   [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
   public override void InternalFireStructureChangedToAutosarProjectFiles()
   {
       if (this.IsSplitable)
       {
           Splittables.FireStructureChangedToAutosarProjectFiles(this);
       }
   }

   #endregion Entity methods
   }
}
