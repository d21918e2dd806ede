/*
 * Wraps one IARObject child together with the element that owns it, so the child can sit as an
 * entry in a persisted list, and makes that wrapper storable through Telerik OpenAccess. The
 * public properties read and write through static per-slot accessors, which use the attached
 * StateManager when there is one and the plain fields otherwise. The static constructor registers
 * five slots in a fixed order: element, owner, sdId, toDelete, version. The accessors and the
 * ReplaceField and ProvideField switches must use that same order. The ORM builds an instance with
 * the private constructor, then attaches a state manager, refreshes the flags and, when it has an
 * id, copies the Guid key in.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    //-------------------------------------------------------------------------------------------------------------------------------------
    // AUTO-GENERATED CODE BY ZalmeRa GENERATOR. ANY MANUAL MODIFICATIONS WILL BE OVERWRITTEN WHEN REGENERATING THE FILE. PLEASE MODIFY THE RESPECTIVE GENERATOR TEMPLATES.
    //-------------------------------------------------------------------------------------------------------------------------------------

    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    using torneTec.ZalmeRa.DomainModel.InterfaceLayer;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// sdId and version are named here as strings, so renaming either field also means updating
    /// this attribute and the reflection lookups in the static constructor.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute(IdentityField = "sdId", VersionField = "version")]
    public class SwDataDefPropsContentSwComparisonVariablesListProxy : IEntityId, IAmCloneableWithPrototol, IListElementProxy<IARObject>, IListElementProxy, PersistenceCapable
    {
        [ManuallyMappedField]
        private int version;

        [ManuallyMappedField]
        private Guid sdId;

        /// <summary>
        /// Outside this class it can only be read, through ToDelete; it is written only by
        /// OpenAccessEnhancedSettoDelete or by the state manager through ReplaceField.
        /// </summary>
        private bool toDelete;

        /// <summary>
        /// The element whose list holds this entry; DeepCopyElement gives its copy the new owner
        /// rather than this one.
        /// </summary>
        private IBaseElement owner;

        //-------------------------------------------------------------------------------------------------------------------------------------
        // CHILD ELEMENTS
        //-------------------------------------------------------------------------------------------------------------------------------------
        private IARObject element;

        /// <summary>
        /// Offset added to every slot number. Nothing in the class assigns it, so it stays 0 and
        /// the slots run 0 to 4: element 0, owner 1, sdId 2, toDelete 3, version 4.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 5 by the static constructor, matching the length of the metaData array and the
        /// count returned by OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Leaves every field at its default; only OpenAccessEnhancedCreateInstance and the two
        /// NewInstance overloads call it, and after that the state manager fills the fields.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private SwDataDefPropsContentSwComparisonVariablesListProxy()
        {
        }

        public SwDataDefPropsContentSwComparisonVariablesListProxy(IBaseElement owner, IARObject element)
        {
            // No state manager is attached yet at construction, so this setter simply stores the
            // child in the field.
            SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedSetelement(this, element);
            // While a dialog is open, and unless a temporary entity is being built, the child is
            // added to the pool's current context before the owner is set.
            if (BaseElement.Pool.IsDialogOpen() && !BaseElement.CreateTempEntity)
            {
                BaseElement.Pool.AddObjectToActualContext(SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGetelement(this));
            }

            SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedSetowner(this, owner);
        }

        /// <summary>
        /// The child is deep-copied under newOwner with the same copyProtocol, and a fresh proxy
        /// wraps the copy, so the new proxy's sdId, version and toDelete stay at their defaults.
        /// The cast throws if the child does not implement IAmCloneableWithPrototol, and a null
        /// child throws NullReferenceException when the copy is requested. The final cast throws
        /// InvalidCastException unless T is a type the proxy converts to.
        /// </summary>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            SwDataDefPropsContentSwComparisonVariablesListProxy result = new SwDataDefPropsContentSwComparisonVariablesListProxy(newOwner, ((IAmCloneableWithPrototol)this.Element).DeepCopyElement<IARObject>(newOwner, copyProtocol));
            return (T)(object)result;
        }

        public int Version
        {
            get { return SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGetversion(this); }
        }

        public Guid SdId
        {
            get { return SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGetsdId(this); }
        }

        public bool ToDelete
        {
            get { return SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGettoDelete(this); }
        }

        public IBaseElement Owner
        {
            get { return SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGetowner(this); }
            set { SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedSetowner(this, value); }
        }

        //-------------------------------------------------------------------------------------------------------------------------------------
        // CHILD ELEMENT TE
        //-------------------------------------------------------------------------------------------------------------------------------------
        public IARObject Element
        {
            get { return SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedGetelement(this); }
            set { SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedSetelement(this, value); }
        }

        /// <summary>
        /// IARObject converts implicitly to IBaseElement here, so a dialog is given the wrapped
        /// child itself, not the proxy.
        /// </summary>
        IBaseElement IListElementProxy.ElementForDialog
        {
            get { return this.Element; }
        }

        /// <summary>
        /// Without a state manager the object is transient, so this method and the status queries
        /// after it return false or null instead of asking the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// With no state manager there is nothing to mark, so the call does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Asks the state manager only when slot 0 is not yet loaded, passing it the current field
        /// value, for example GetObjectField(owner, 0, owner.element); once the slot is loaded, or
        /// while the object is transient, the field is returned as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IARObject OpenAccessEnhancedGetelement(SwDataDefPropsContentSwComparisonVariablesListProxy owner)
        {
            StateManager value = owner.OpenAccessEnhancedStateManager;
            if (value != null)
            {
                int num = 0 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount;
                if (!value.IsLoaded(owner, num))
                {
                    return (IARObject)value.GetObjectField(owner, num, owner.element);
                }
            }

            return owner.element;
        }

        /// <summary>
        /// When a state manager is attached, both the old and the new value go to SetObjectField so
        /// it sees the change; otherwise the field is simply overwritten.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetelement(SwDataDefPropsContentSwComparisonVariablesListProxy owner, IARObject value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount, owner.element, value);
            }
            else
            {
                owner.element = value;
            }
        }

        /// <summary>
        /// Same load-check pattern as the element getter, on slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IBaseElement OpenAccessEnhancedGetowner(SwDataDefPropsContentSwComparisonVariablesListProxy owner)
        {
            StateManager value = owner.OpenAccessEnhancedStateManager;
            if (value != null)
            {
                int num = 1 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount;
                if (!value.IsLoaded(owner, num))
                {
                    return (IBaseElement)value.GetObjectField(owner, num, owner.owner);
                }
            }

            return owner.owner;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetowner(SwDataDefPropsContentSwComparisonVariablesListProxy owner, IBaseElement value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 1 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount, owner.owner, value);
            }
            else
            {
                owner.owner = value;
            }
        }

        /// <summary>
        /// The identity key is returned straight from the field, with no load check, unlike every
        /// other slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGetsdId(SwDataDefPropsContentSwComparisonVariablesListProxy owner)
        {
            return owner.sdId;
        }

        /// <summary>
        /// Writes slot 2 through the state manager when one is attached;
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId writes the field directly instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsdId(SwDataDefPropsContentSwComparisonVariablesListProxy owner, Guid value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField(owner, 2 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount, owner.sdId, value);
            }
            else
            {
                owner.sdId = value;
            }
        }

        /// <summary>
        /// Unlike element and owner, the state manager is consulted only when
        /// OpenAccessEnhancedFlags is positive and slot 3 is not loaded. With flags at 0 or below,
        /// or with no state manager, the field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGettoDelete(SwDataDefPropsContentSwComparisonVariablesListProxy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (value != null)
                {
                    int num = 3 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, num))
                    {
                        return value.GetField(owner, num, owner.toDelete);
                    }
                }
            }

            return owner.toDelete;
        }

        /// <summary>
        /// Any nonzero flags value with an attached state manager sends the write through SetField
        /// for slot 3 and returns early; in every other case the field is set directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettoDelete(SwDataDefPropsContentSwComparisonVariablesListProxy owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 3 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount, owner.toDelete, value);
                    return;
                }
            }

            owner.toDelete = value;
        }

        /// <summary>
        /// Same flag-gated read as toDelete, on slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetversion(SwDataDefPropsContentSwComparisonVariablesListProxy owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager value = owner.OpenAccessEnhancedStateManager;
                if (value != null)
                {
                    int num = 4 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount;
                    if (!value.IsLoaded(owner, num))
                    {
                        return value.GetField(owner, num, owner.version);
                    }
                }
            }

            return owner.version;
        }

        /// <summary>
        /// Same flag-gated write as toDelete, on slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetversion(SwDataDefPropsContentSwComparisonVariablesListProxy owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 4 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount, owner.version, value);
                    return;
                }
            }

            owner.version = value;
        }

        /// <summary>
        /// An attached manager's ReplacingStateManager returns the manager to keep, given the
        /// proposed one; a transient object simply takes the new manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one slot's value from the state manager into its field, bypassing the accessors.
        /// fieldNumber is first reduced by the inherited count, which is 0, so fieldNumber 3 writes
        /// toDelete. Any number outside 0 to 4 throws MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.element = (IARObject)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    this.owner = (IBaseElement)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    this.sdId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    return;
                case 3:
                    this.toDelete = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 4:
                    this.version = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
            }

            throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Counterpart of ReplaceField: it hands the current value of one slot's field to the state
        /// manager, with the same slot numbering and the same exception for an unknown slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.element);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.owner);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<Guid>(this, fieldNumber, this.sdId);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, this.toDelete);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.version);
                    return;
            }

            throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }

        /// <summary>
        /// Does nothing while the object is transient; otherwise it forwards to the state manager's
        /// PreSerialize.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Refreshes the flags that the toDelete and version accessors test; without a state
        /// manager the flags keep their current value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, and an invalid
        /// number throws only after the earlier slots have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in array order, with the same empty-array and partial-progress
        /// behaviour as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry below, so OpenAccess can create instances through the
        /// private constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwDataDefPropsContentSwComparisonVariablesListProxy();
        }

        /// <summary>
        /// Registers the class with GuidIdentity as its key type. Each metaData index equals the
        /// slot number the accessors use, and each entry finds its private field by name through
        /// reflection, so renaming a field or reordering the entries breaks the mapping. The true
        /// booleans are the first for sdId, the second for toDelete and version, and the third for
        /// version alone. The last argument of each entry names the matching public property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwDataDefPropsContentSwComparisonVariablesListProxy()
        {
            SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedSlotCount = 5;
            PersistentClassesRegistry.RegistryFieldInfo[] metaData = new PersistentClassesRegistry.RegistryFieldInfo[5];
            metaData[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy).GetField("element", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Element");
            metaData[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy).GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic), false, false, false, "Owner");
            metaData[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy).GetField("sdId", BindingFlags.Instance | BindingFlags.NonPublic), true, false, false, "SdId");
            metaData[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy).GetField("toDelete", BindingFlags.Instance | BindingFlags.NonPublic), false, true, false, "ToDelete");
            metaData[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy).GetField("version", BindingFlags.Instance | BindingFlags.NonPublic), false, true, true, "Version");
            PersistentClassesRegistry.RegisterType(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy), typeof(GuidIdentity), metaData, null, SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Five own slots plus the inherited offset of 0, so this returns 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + SwDataDefPropsContentSwComparisonVariablesListProxy.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws, because the class has a single Guid key; key data only flows the other
        /// way, from an id into sdId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The id must be a GuidIdentity, otherwise the cast throws InvalidCastException; its key
        /// is written straight into sdId, bypassing the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            GuidIdentity id2 = (GuidIdentity)id;
            this.sdId = id2.getKey();
        }

        /// <summary>
        /// Builds an id from the class type and the current sdId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new GuidIdentity(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy), this.sdId);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new GuidIdentity(typeof(SwDataDefPropsContentSwComparisonVariablesListProxy), idString);
        }

        /// <summary>
        /// The order matters: the state manager must be attached before ReplaceFlags, which returns
        /// early without one, and the key from id is copied into sdId last.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwDataDefPropsContentSwComparisonVariablesListProxy result = new SwDataDefPropsContentSwComparisonVariablesListProxy();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same steps as the overload above, but without an id, so sdId keeps its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwDataDefPropsContentSwComparisonVariablesListProxy result = new SwDataDefPropsContentSwComparisonVariablesListProxy();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
