namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    public partial class PersistencyDataRequiredComSpec : ISplitCarrier
    {
        #region Fields

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember( EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3 )]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember( EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3 )]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember( EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3 )]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion

        #region Properties

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                autosarProjectFileRefsDescriptor = autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if( !autosarProjectFileRefsDescriptor.IsInitialized )
                {
                    autosarProjectFileRefsDescriptor.Initialize( this, AutosarProjectFileRefsStatic, true, null, null, null );
                }

                return autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic result = PersistencyDataRequiredComSpecStatic.AutosarProjectFileRefs;
                if( result == null )
                {
                    result = new ListDescriptorStatic( "AutosarProjectFileRefs" );
                    PersistencyDataRequiredComSpecStatic.AutosarProjectFileRefs = result;
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef
        {
            get
            {
                activeSplitCarrierRefDescriptor = activeSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if( !activeSplitCarrierRefDescriptor.IsInitialized )
                {
                    activeSplitCarrierRefDescriptor.Initialize( this, ActiveSplitCarrierRefStatic, false, false, null, CheckSetActiveSplitCarrierRef );
                }

                return activeSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PersistencyDataRequiredComSpecStatic.ActiveSplitCarrierRef;
                if( result == null )
                {
                    result = new PropertyDescriptorStatic( "ActiveSplitCarrierRef" );
                    PersistencyDataRequiredComSpecStatic.ActiveSplitCarrierRef = result;
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                mainSplitCarrierRefDescriptor = mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if( !mainSplitCarrierRefDescriptor.IsInitialized )
                {
                    mainSplitCarrierRefDescriptor.Initialize( this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef );
                }

                return mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic result = PersistencyDataRequiredComSpecStatic.MainSplitCarrierRef;
                if( result == null )
                {
                    result = new PropertyDescriptorStatic( "MainSplitCarrierRef" );
                    PersistencyDataRequiredComSpecStatic.MainSplitCarrierRef = result;
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<string> ReadableSplitKey
        {
            get
            {
                readableSplitKeyDescriptor = readableSplitKeyDescriptor ?? new ReadOnlyPropertyDescriptor<string>();
                if( !readableSplitKeyDescriptor.IsInitialized )
                {
                    readableSplitKeyDescriptor.Initialize( this, ReadableSplitKeyStatic, InternalReadableSplitKey, false, InternalReadableSplitKeyNotificationDescriptors );
                }

                return readableSplitKeyDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result = PersistencyDataRequiredComSpecStatic.ReadableSplitKey;
                if( result == null )
                {
                    result = new ReadOnlyPropertyDescriptorStatic( "ReadableSplitKey" );
                    PersistencyDataRequiredComSpecStatic.ReadableSplitKey = result;
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                uniqueAutosarProjectFileAssignmentDescriptor = uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if( !uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized )
                {
                    uniqueAutosarProjectFileAssignmentDescriptor.Initialize( this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null );
                }

                return uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic result = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if( result == null )
                {
                    result = new ReadOnlyPropertyDescriptorStatic( "UniqueAutosarProjectFileAssignment" );
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = result;
                }

                return result;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        #endregion

        #region Methods

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if( AutosarProjectFileRefs.Any() || !IsSplitable )
            {
                return AutosarProjectFileRefs;
            }

            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
            => Splittables.HasUniqueAutosarProjectFile( AutosarProjectFileRefs );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile( IAutosarProjectFile file )
            => GetAutosarProjectFileRefs().Contains( file );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile( IAutosarProjectFile source, IAutosarProjectFile target )
            => Splittables.MoveToAutosarProjectFile( this, source, target );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile( IAutosarProjectFile source, IAutosarProjectFile target )
            => Splittables.CanMoveToAutosarProjectFile( this, source, target );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly( IAutosarProjectFile target )
            => Splittables.MoveToThisAutosarProjectFileOnly( this, target );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly( IAutosarProjectFile target )
            => Splittables.CanMoveToThisAutosarProjectFileOnly( (ISplittable)this, target );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile( IAutosarProjectFile target )
            => Splittables.AddSplitToAutosarProjectFile( this, target, null, Guid.Empty );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile( IAutosarProjectFile target )
            => Splittables.CanAddSplitToAutosarProjectFile( this, target );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
            => Splittables.GetAutosarProjectFileForNewSplittable( this );

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef( IAutosarProjectFile target )
        {
            AutosarProjectFileRefs.Add( target );
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef( IAutosarProjectFile target )
        {
            AutosarProjectFileRefs.Remove( target );
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
            => AutosarProjectFileRefs;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile( bool suppressEvent )
        {
            if( IsSplitable )
            {
                Splittables.InitSplitAutosarProjectFile( this, suppressEvent );
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach( var autosarProjectFile in GetAutosarProjectFileRefs() )
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged( NotifyCollectionChangedAction.Remove, this );
            }

            base.DeleteElement();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy( ICopyProtocol copyProtocol )
        {
            base.InitializeAfterDeepCopy( copyProtocol );
            AutosarProjectFileRefs.Clear();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner( BaseElement value )
        {
            if( Owner != null && IsSplitable )
            {
                Splittables.StoreForMove( this );
            }

            return base.TrySetOwner( value );
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if( IsSplitable )
            {
                Splittables.FireStructureChangedToAutosarProjectFiles( this );
            }
        }

        #endregion
    }
}
