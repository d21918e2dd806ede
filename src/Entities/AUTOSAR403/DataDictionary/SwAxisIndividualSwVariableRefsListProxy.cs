/*
 * Persists one list entry that pairs an IARObject element with the IBaseElement that owns it,
 * following the Telerik OpenAccess PersistenceCapable contract. Each of the five stored fields
 * (element, owner, sdId, toDelete, version) has a static get/set pair. When no StateManager is
 * attached, that pair reads or writes the plain field; otherwise it routes through the
 * StateManager, which can load a field on demand or record a write. The runtime attaches a state
 * manager through OpenAccessEnhancedNewInstance and then moves field values in and out by slot
 * number with ReplaceField and ProvideField. The static constructor registers the slot layout, the
 * Guid identity type and a factory before the class is first used.
 */
namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
	using System;
	using System.ComponentModel;
    using System.Reflection;
	using System.Runtime;
	using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.NvBlockComponent;
	using torneTec.ZalmeRa.Entities.Diagrams;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;
	using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Communication;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.BaseTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CalibrationData;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.MeasurementCalibrationSupport;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.TriggerDeclaration;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.ApplicationAttributes;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.MeasurementAndCalibration;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SoftwareComponentDocumentation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcImplementation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.Entities.EntityFoundation;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ResourceConsumption;
    using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;

    /// <summary>
    /// Declares sdId as the identity field and version as the version field. They match slots 2 and
    /// 4 in the static constructor and the GuidIdentity used for object ids.
    /// </summary>
    [Persistent(IdentityField="sdId", VersionField="version")]
    public class SwAxisIndividualSwVariableRefsListProxy : IEntityId, IAmCloneableWithPrototol, IListElementProxy<IARObject>, IListElementProxy, PersistenceCapable
    {
        /// <summary>
        /// Slot 4 is the version field. It is read through OpenAccessEnhancedGetversion and exposed
        /// read-only by the Version property.
        /// </summary>
        [ManuallyMappedField]
        private int version;
        /// <summary>
        /// Slot 2 holds the Guid key. It is filled from an object id by
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId and turned back into a GuidIdentity by
        /// OpenAccessEnhancedNewObjectIdInstance.
        /// </summary>
        [ManuallyMappedField]
        private Guid sdId;
        /// <summary>
        /// Slot 3. The public surface only reads it; the only writer in this class is
        /// OpenAccessEnhancedSettoDelete or a ReplaceField call for slot 3.
        /// </summary>
        private bool toDelete;
        /// <summary>
        /// Slot 1: the element that holds this list entry. It is set last in the public constructor
        /// and replaced by the new owner in DeepCopyElement.
        /// </summary>
        private IBaseElement owner;
        /// <summary>
        /// Slot 0: the wrapped list item. The public constructor sets it first, and
        /// ElementForDialog hands it out.
        /// </summary>
        private IARObject element;
        /// <summary>
        /// This is a private static readonly field that nothing in the class assigns, so it keeps
        /// the default 0. Every slot index below is therefore local number + 0; for example, owner
        /// is 1 + 0 = 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// This is null on objects built with the public constructor. Every status method and
        /// accessor checks it and falls back to the plain field, or to false or null, when it is
        /// missing.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Only the toDelete and
        /// version accessors consult it, to decide whether to go through the state manager at all.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 5 in the static constructor, the same as the number of slots handled in
        /// ReplaceField and ProvideField.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// This constructor is reached through OpenAccessEnhancedCreateInstance and the NewInstance
        /// methods. It leaves every field at its default and skips the dialog-context step of the
        /// public constructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private SwAxisIndividualSwVariableRefsListProxy()
        {
        }
        
        /// <summary>
        /// Stores element before owner. The dialog check reads the element back through
        /// OpenAccessEnhancedGetelement, so it must already be set.
        /// </summary>
        public SwAxisIndividualSwVariableRefsListProxy(IBaseElement owner, IARObject element)
        {
            SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedSetelement(this, element);
            // The element is added to the pool's current context only when a dialog is open and
            // temporary-entity creation is off. With no dialog open, or with CreateTempEntity
            // true, it is stored without being added.
            if (BaseElement.Pool.IsDialogOpen() && !BaseElement.CreateTempEntity)
            {
                BaseElement.Pool.AddObjectToActualContext(SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGetelement(this));
            }
            SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedSetowner(this, owner);
        }
        
        /// <summary>
        /// Deep-copies Element with the same copy protocol and wraps the copy in a new proxy owned
        /// by newOwner. Element must implement IAmCloneableWithPrototol, otherwise the cast throws
        /// InvalidCastException; if Element is null, the call throws NullReferenceException. The
        /// new proxy goes through the public constructor, so the dialog-context rule applies to the
        /// copy as well.
        /// </summary>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            SwAxisIndividualSwVariableRefsListProxy p = new SwAxisIndividualSwVariableRefsListProxy(newOwner, ((IAmCloneableWithPrototol)(this.Element)).DeepCopyElement<IARObject>(newOwner, copyProtocol));
            // The result goes through object so that any T compiles. A T that the proxy type
            // cannot be converted to fails at run time with InvalidCastException.
            return ((T)((object)(p)));
        }
        
        /// <summary>
        /// Read-only here; only the persistence layer or OpenAccessEnhancedSetversion changes the
        /// value.
        /// </summary>
        public int Version
        {
            get
            {
                return SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGetversion(this);
            }
        }
        
        /// <summary>
        /// Goes through OpenAccessEnhancedGetsdId, which always returns the raw field without
        /// asking the state manager.
        /// </summary>
        public Guid SdId
        {
            get
            {
                return SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGetsdId(this);
            }
        }
        
        /// <summary>
        /// Read-only view of slot 3, subject to the flag check in OpenAccessEnhancedGettoDelete.
        /// </summary>
        public bool ToDelete
        {
            get
            {
                return SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGettoDelete(this);
            }
        }
        
        /// <summary>
        /// Both directions use the state-manager-aware accessors, so on a managed object a set is
        /// reported to the state manager rather than written straight to the field.
        /// </summary>
        public IBaseElement Owner
        {
            get
            {
                return SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGetowner(this);
            }
            set
            {
                SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedSetowner(this, value);
            }
        }
        
        /// <summary>
        /// Same routing as Owner, for slot 0. On a managed object that has not loaded it yet, a get
        /// may load the value through the state manager.
        /// </summary>
        public IARObject Element
        {
            get
            {
                return SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedGetelement(this);
            }
            set
            {
                SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedSetelement(this, value);
            }
        }
        
        /// <summary>
        /// Explicit IListElementProxy implementation. It returns Element as is, which relies on
        /// IARObject being assignable to IBaseElement.
        /// </summary>
        IBaseElement IListElementProxy.ElementForDialog
        {
            get
            {
                return this.Element;
            }
        }
        
        /// <summary>
        /// Without a state manager the object is a plain in-memory instance and counts as not
        /// persistent. The same null check gives false or null in the following status methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// fieldName is passed on unchanged to the state manager. Without one, no field counts as
        /// dirty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Without a state manager the call does nothing, so marking a field dirty has no effect
        /// until the object is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object. Callers must handle that before they use the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null when detached, even though sdId may already hold a value.
        /// OpenAccessEnhancedNewObjectIdInstance builds an id from sdId without a state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Reads slot 0. If a state manager is attached and reports the slot as not loaded, the
        /// value comes from GetObjectField, which also receives the current field value. Otherwise
        /// the field is returned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IARObject OpenAccessEnhancedGetelement(SwAxisIndividualSwVariableRefsListProxy owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((IARObject)(sm.GetObjectField(owner, index, owner.element)));
                }
            }
            return owner.element;
        }
        
        /// <summary>
        /// With a state manager, the old and new values go to SetObjectField and the method returns
        /// without touching the field; the write-back is left to the state manager. Without one,
        /// the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetelement(SwAxisIndividualSwVariableRefsListProxy owner, IARObject value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner.element, value);
                return;
            }
            owner.element = value;
        }
        
        /// <summary>
        /// Same load-on-demand pattern as OpenAccessEnhancedGetelement, for slot 1 (1 + 0 with no
        /// inherited fields).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IBaseElement OpenAccessEnhancedGetowner(SwAxisIndividualSwVariableRefsListProxy owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, index) == false))
                {
                    return ((IBaseElement)(sm.GetObjectField(owner, index, owner.owner)));
                }
            }
            return owner.owner;
        }
        
        /// <summary>
        /// Reports the change of slot 1 to the state manager when one is attached. Otherwise it
        /// writes owner directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetowner(SwAxisIndividualSwVariableRefsListProxy owner, IBaseElement value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner.owner, value);
                return;
            }
            owner.owner = value;
        }
        
        /// <summary>
        /// Unlike the other getters, this one never asks the state manager whether slot 2 is loaded
        /// and always returns the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Guid OpenAccessEnhancedGetsdId(SwAxisIndividualSwVariableRefsListProxy owner)
        {
            return owner.sdId;
        }
        
        /// <summary>
        /// Routes the write of slot 2 through SetField when managed. On a managed object, the key
        /// value actually stored depends on the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsdId(SwAxisIndividualSwVariableRefsListProxy owner, Guid value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                sm.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner.sdId, value);
                return;
            }
            owner.sdId = value;
        }
        
        /// <summary>
        /// Checks the flags first. With OpenAccessEnhancedFlags at 0 or below, the raw field is
        /// returned even on a managed object. Only a positive flag value, a state manager and an
        /// unloaded slot 3 lead to GetField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGettoDelete(SwAxisIndividualSwVariableRefsListProxy owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false))
                    {
                        return sm.GetField<bool>(owner, index, owner.toDelete);
                    }
                }
            }
            return owner.toDelete;
        }
        
        /// <summary>
        /// The setter's check is != 0, unlike &gt; 0 in the getter. A negative flag value therefore
        /// sends writes through the state manager while reads still take the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettoDelete(SwAxisIndividualSwVariableRefsListProxy owner, bool value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner.toDelete, value);
                    return;
                }
            }
            owner.toDelete = value;
        }
        
        /// <summary>
        /// Same gating as the toDelete getter, for slot 4. For example, flags 1 with slot 4 not
        /// loaded returns GetField&lt;int&gt;; flags 0 returns the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetversion(SwAxisIndividualSwVariableRefsListProxy owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false))
                    {
                        return sm.GetField<int>(owner, index, owner.version);
                    }
                }
            }
            return owner.version;
        }
        
        /// <summary>
        /// Routes writes of slot 4 through SetField whenever the flags are non-zero and a state
        /// manager is attached. Otherwise it assigns the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetversion(SwAxisIndividualSwVariableRefsListProxy owner, int value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.SetField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner.version, value);
                    return;
                }
            }
            owner.version = value;
        }
        
        /// <summary>
        /// If a state manager is already attached, it decides what replaces it:
        /// ReplacingStateManager returns the manager to keep. A detached object simply takes the
        /// one passed in, which may also be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Pulls one slot's new value from the state manager into the raw field, bypassing the
        /// accessors. The slot is fieldNumber minus the inherited count; for example, fieldNumber 3
        /// with no inherited fields writes toDelete. Any number outside 0 to 4 falls through to the
        /// exception. The state manager must be attached, or the call throws
        /// NullReferenceException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.element = ((IARObject)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this.owner = ((IBaseElement)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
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
            // Reached for any slot outside the five cases, including negative numbers.
            throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current raw value of one
        /// slot to the state manager. Object fields use ProvidedObjectField and value fields use
        /// the typed ProvidedField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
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
        /// Lets an attached state manager prepare the object before serialization. For a detached
        /// object it does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Refreshes the flags that gate the toDelete and version accessors. With no state manager
        /// the flags keep their previous value, which is 0 on a new instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces slots in array order. An invalid number throws partway through and leaves the
        /// earlier slots already replaced. A null array throws NullReferenceException; an empty
        /// array does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides slots in array order and shares the failure behaviour of
        /// OpenAccessEnhancedReplaceFields for invalid numbers and null arrays.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Factory given to the registry in the static constructor. It uses the private
        /// constructor, so the instance is not added to any dialog context.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SwAxisIndividualSwVariableRefsListProxy();
        }
        
        /// <summary>
        /// Runs once, before the first use of the class. It describes the five slots in the same
        /// order as the ReplaceField and ProvideField switches, so the registry's field numbers
        /// match the accessor indices.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static SwAxisIndividualSwVariableRefsListProxy()
        {
            OpenAccessEnhancedSlotCount = 5;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] OpenAccessEnhancedFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            // Field names are looked up by reflection as non-public instance fields. Renaming a
            // field without updating its string here makes GetField return null for that entry.
            OpenAccessEnhancedFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividualSwVariableRefsListProxy).GetField("element", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Element");
            OpenAccessEnhancedFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividualSwVariableRefsListProxy).GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "Owner");
            OpenAccessEnhancedFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividualSwVariableRefsListProxy).GetField("sdId", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "SdId");
            OpenAccessEnhancedFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividualSwVariableRefsListProxy).GetField("toDelete", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "ToDelete");
            OpenAccessEnhancedFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SwAxisIndividualSwVariableRefsListProxy).GetField("version", BindingFlags.NonPublic | BindingFlags.Instance), false, true, true, "Version");
			// A null base type means no persistent base class, which matches an inherited field
			// count of 0.
			Type OpenAccessBaseType = null;
            // The identity is a single Guid, which is why the key-copy methods below work only
            // with sdId.
            Type OpenAccessIdentityType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // Registers this type together with its slot descriptions, identity type and creation
            // delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwAxisIndividualSwVariableRefsListProxy), OpenAccessIdentityType, OpenAccessEnhancedFieldInfos, OpenAccessBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(SwAxisIndividualSwVariableRefsListProxy.OpenAccessEnhancedCreateInstance));
            // Also registers a whole set of other persistent types. Because this runs from this
            // class's static constructor, the first use of this proxy triggers registration of all
            // of them.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new System.Type[]{
                        typeof(SwAxisIndividualSwVariableRefsListProxy),
                        typeof(SwDataDefPropsContentSwComparisonVariablesListProxy),
                        typeof(SwRecordLayoutGroupContent),
                        typeof(GraphicalDiagram),
                        typeof(GraphicalComponentDiagram),
                        typeof(BaseType),
                        typeof(BaseTypeDefinition),
                        typeof(BaseTypeSizeDefinition),
                        typeof(SwBaseType),
                        typeof(Compu),
                        typeof(CompuConst),
                        typeof(CompuConstContent),
                        typeof(CompuContent),
                        typeof(CompuGenericMath),
                        typeof(CompuMethod),
                        typeof(CompuNominatorDenominator),
                        typeof(CompuRationalCoeffs),
                        typeof(CompuScale),
                        typeof(CompuScaleContents),
                        typeof(DataConstr),
                        typeof(DataConstrRule),
                        typeof(InternalConstrs),
                        typeof(Limit),
                        typeof(PhysConstrs),
                        typeof(ScaleConstr),
                        typeof(PhysicalDimension),
                        typeof(Unit),
                        typeof(UnitGroup),
                        typeof(SwAxisCont),
                        typeof(SwValueCont),
                        typeof(SwValues),
                        typeof(ValueGroup),
                        typeof(ApplicationValueSpecification),
                        typeof(ArrayValueSpecification),
                        typeof(ConstantReference),
                        typeof(ConstantSpecification),
                        typeof(ConstantSpecificationMapping),
                        typeof(ConstantSpecificationMappingSet),
                        typeof(NumericalValueSpecification),
                        typeof(RecordValueSpecification),
                        typeof(ReferenceValueSpecification),
                        typeof(TextValueSpecification),
                        typeof(Code),
                        typeof(Compiler),
                        typeof(DependencyOnArtifact),
                        typeof(Implementation),
                        typeof(ImplementationProps),
                        typeof(Linker),
                        typeof(AutosarDataType),
                        typeof(ImplementationDataType),
                        typeof(ImplementationDataTypeElement),
                        typeof(ExclusiveArea),
                        typeof(ExecutableEntity),
                        typeof(InternalBehavior),
                        typeof(ImplementationElementInParameterInstanceRef),
                        typeof(McDataInstance),
                        typeof(McParameterElementGroup),
                        typeof(McSupportData),
                        typeof(McSwEmulationMethodSupport),
                        typeof(ModeDeclaration),
                        typeof(ModeDeclarationGroup),
                        typeof(ModeDeclarationGroupPrototype),
                        typeof(ModeDeclarationGroupPrototypeMapping),
                        typeof(ModeDeclarationGroupPrototypeRefConditional),
                        typeof(ModeRequestTypeMap),
                        typeof(ExecutionTime),
                        typeof(AnalyzedExecutionTime),
                        typeof(HardwareConfiguration),
                        typeof(HeapUsage),
                        typeof(MeasuredExecutionTime),
                        typeof(MeasuredHeapUsage),
                        typeof(StackUsage),
                        typeof(MeasuredStackUsage),
                        typeof(MemorySection),
                        typeof(MemorySectionLocation),
                        typeof(ResourceConsumption),
                        typeof(RoughEstimateHeapUsage),
                        typeof(RoughEstimateOfExecutionTime),
                        typeof(RoughEstimateStackUsage),
                        typeof(SectionNamePrefix),
                        typeof(SimulatedExecutionTime),
                        typeof(SoftwareContext),
                        typeof(WorstCaseHeapUsage),
                        typeof(WorstCaseStackUsage),
                        typeof(ServiceNeeds),
                        typeof(BswMgrNeeds),
                        typeof(ComMgrUserNeeds),
                        typeof(CryptoServiceNeeds),
                        typeof(DiagEventDebounceAlgorithm),
                        typeof(DiagEventDebounceCounterBased),
                        typeof(DiagEventDebounceMonitorInternal),
                        typeof(DiagEventDebounceTimeBased),
                        typeof(DiagnosticCapabilityElement),
                        typeof(DiagnosticCommunicationManagerNeeds),
                        typeof(DiagnosticEventManagerNeeds),
                        typeof(DiagnosticEventNeeds),
                        typeof(DiagnosticIoControlNeeds),
                        typeof(DiagnosticRoutineNeeds),
                        typeof(DiagnosticValueNeeds),
                        typeof(DltUserNeeds),
                        typeof(EcuStateMgrUserNeeds),
                        typeof(FunctionInhibitionNeeds),
                        typeof(NvBlockNeeds),
                        typeof(ObdControlServiceNeeds),
                        typeof(ObdInfoServiceNeeds),
                        typeof(ObdMonitorServiceNeeds),
                        typeof(ObdPidServiceNeeds),
                        typeof(ObdRatioServiceNeeds),
                        typeof(RoleBasedDataAssignment),
                        typeof(SupervisedEntityNeeds),
                        typeof(SyncTimeBaseMgrUserNeeds),
                        typeof(Trigger),
                        typeof(TriggerMapping),
                        typeof(TriggerRefConditional),
                        typeof(SwAddrMethod),
                        typeof(SwAxisGeneric),
                        typeof(SwCalprmAxisTypeProps),
                        typeof(SwAxisGrouped),
                        typeof(SwAxisIndividual),
                        typeof(SwAxisType),
                        typeof(SwBitRepresentation),
                        typeof(SwCalprmAxis),
                        typeof(SwCalprmAxisSet),
                        typeof(SwDataDefProps),
                        typeof(SwDataDefPropsContent),
                        typeof(SwDataDefPropsConditional),
                        typeof(SwDataDependency),
                        typeof(SwDataDependencyArgs),
                        typeof(SwGenericAxisParam),
                        typeof(SwGenericAxisParamType),
                        typeof(SwPointerTargetProps),
                        typeof(SwRecordLayout),
                        typeof(SwRecordLayoutGroup),
                        typeof(SwRecordLayoutV),
                        typeof(SwServiceArg),
                        typeof(SwSystemconst),
                        typeof(SwTextProps),
                        typeof(SwVariableRefProxy),
                        typeof(ValueList),
                        typeof(ClientServerAnnotation),
                        typeof(DelegatedPortAnnotation),
                        typeof(IoHwAbstractionServerAnnotation),
                        typeof(ModePortAnnotation),
                        typeof(NvDataPortAnnotation),
                        typeof(ParameterPortAnnotation),
                        typeof(SenderReceiverAnnotation),
                        typeof(ReceiverAnnotation),
                        typeof(SenderAnnotation),
                        typeof(TriggerPortAnnotation),
                        typeof(RPortComSpec),
                        typeof(ClientComSpec),
                        typeof(ModeSwitchedAckRequest),
                        typeof(ModeSwitchReceiverComSpec),
                        typeof(PPortComSpec),
                        typeof(ModeSwitchSenderComSpec),
                        typeof(ReceiverComSpec),
                        typeof(NonqueuedReceiverComSpec),
                        typeof(SenderComSpec),
                        typeof(NonqueuedSenderComSpec),
                        typeof(NvProvideComSpec),
                        typeof(NvRequireComSpec),
                        typeof(ParameterProvideComSpec),
                        typeof(ParameterRequireComSpec),
                        typeof(QueuedReceiverComSpec),
                        typeof(QueuedSenderComSpec),
                        typeof(ServerComSpec),
                        typeof(TransmissionAcknowledgementRequest),
                        typeof(SwComponentType),
                        typeof(AtomicSwComponentType),
                        typeof(ApplicationSwComponentType),
                        typeof(ComplexDeviceDriverSwComponentType),
                        typeof(EcuAbstractionSwComponentType),
                        typeof(InnerPortGroupInCompositionInstanceRef),
                        typeof(ModeGroupInAtomicSwcInstanceRef),
                        typeof(NvBlockSwComponentType),
                        typeof(OperationInAtomicSwcInstanceRef),
                        typeof(ParameterSwComponentType),
                        typeof(PModeGroupInAtomicSwcInstanceRef),
                        typeof(POperationInAtomicSwcInstanceRef),
                        typeof(PortGroup),
                        typeof(PortPrototype),
                        typeof(PortPrototypeRefConditional),
                        typeof(PPortPrototype),
                        typeof(TriggerInAtomicSwcInstanceRef),
                        typeof(PTriggerInAtomicSwcTypeInstanceRef),
                        typeof(RModeGroupInAtomicSWCInstanceRef),
                        typeof(RModeInAtomicSwcInstanceRef),
                        typeof(ROperationInAtomicSwcInstanceRef),
                        typeof(RPortPrototype),
                        typeof(RTriggerInAtomicSwcInstanceRef),
                        typeof(VariableInAtomicSwcInstanceRef),
                        typeof(RVariableInAtomicSwcInstanceRef),
                        typeof(SensorActuatorSwComponentType),
                        typeof(ServiceProxySwComponentType),
                        typeof(ServiceSwComponentType),
                        typeof(SymbolProps),
                        typeof(SwConnector),
                        typeof(AssemblySwConnector),
                        typeof(CompositionSwComponentType),
                        typeof(DelegationSwConnector),
                        typeof(PortInCompositionTypeInstanceRef),
                        typeof(PPortInCompositionInstanceRef),
                        typeof(RPortInCompositionInstanceRef),
                        typeof(SwComponentPrototype),
                        typeof(ApplicationDataType),
                        typeof(ApplicationCompositeDataType),
                        typeof(ApplicationArrayDataType),
                        typeof(DataPrototype),
                        typeof(ApplicationCompositeElementDataPrototype),
                        typeof(ApplicationArrayElement),
                        typeof(ApplicationPrimitiveDataType),
                        typeof(ApplicationRecordDataType),
                        typeof(ApplicationRecordElement),
                        typeof(AutosarDataPrototype),
                        typeof(DataTypeMap),
                        typeof(DataTypeMappingSet),
                        typeof(ParameterDataPrototype),
                        typeof(VariableDataPrototype),
                        typeof(CalibrationParameterValue),
                        typeof(CalibrationParameterValueSet),
                        typeof(InterpolationRoutine),
                        typeof(InterpolationRoutineMapping),
                        typeof(InterpolationRoutineMappingSet),
                        typeof(NvBlockDataMapping),
                        typeof(NvBlockDescriptor),
                        typeof(SubElementRef),
                        typeof(ApplicationCompositeDataTypeSubElementRef),
                        typeof(ApplicationCompositeElementInPortInterfaceInstanceRef),
                        typeof(ApplicationError),
                        typeof(ArgumentDataPrototype),
                        typeof(PortInterface),
                        typeof(ClientServerInterface),
                        typeof(PortInterfaceMapping),
                        typeof(ClientServerInterfaceMapping),
                        typeof(ClientServerOperation),
                        typeof(ClientServerOperationMapping),
                        typeof(DataInterface),
                        typeof(DataPrototypeMapping),
                        typeof(ImplementationDataTypeSubElementRef),
                        typeof(InvalidationPolicy),
                        typeof(ModeInterfaceMapping),
                        typeof(ModeSwitchInterface),
                        typeof(NvDataInterface),
                        typeof(ParameterInterface),
                        typeof(PortInterfaceMappingSet),
                        typeof(SenderReceiverInterface),
                        typeof(SubElementMapping),
                        typeof(TextTableMapping),
                        typeof(TextTableValuePair),
                        typeof(TriggerInterface),
                        typeof(TriggerInterfaceMapping),
                        typeof(VariableAndParameterInterfaceMapping),
                        typeof(SwComponentDocumentation),
                        typeof(PerInstanceMemorySize),
                        typeof(SwcImplementation),
                        typeof(ArVariableInImplementationDataInstanceRef),
                        typeof(ServerCallPoint),
                        typeof(AsynchronousServerCallPoint),
                        typeof(AsynchronousServerCallResultPoint),
                        typeof(RTEEvent),
                        typeof(AsynchronousServerCallReturnsEvent),
                        typeof(AutosarParameterRef),
                        typeof(AutosarVariableRef),
                        typeof(BackgroundEvent),
                        typeof(DataReceivedEvent),
                        typeof(DataReceiveErrorEvent),
                        typeof(DataSendCompletedEvent),
                        typeof(DataWriteCompletedEvent),
                        typeof(ExternalTriggeringPoint),
                        typeof(ExternalTriggerOccurredEvent),
                        typeof(IncludedDataTypeSet),
                        typeof(IncludedModeDeclarationGroupSet),
                        typeof(InstantiationDataDefProps),
                        typeof(InternalTriggeringPoint),
                        typeof(InternalTriggerOccurredEvent),
                        typeof(ModeAccessPoint),
                        typeof(ModeSwitchedAckEvent),
                        typeof(ModeSwitchPoint),
                        typeof(OperationInvokedEvent),
                        typeof(ParameterAccess),
                        typeof(ParameterInAtomicSWCTypeInstanceRef),
                        typeof(PerInstanceMemory),
                        typeof(PortAPIOption),
                        typeof(PortDefinedArgumentValue),
                        typeof(RoleBasedPortAssignment),
                        typeof(RunnableEntity),
                        typeof(RunnableEntityArgument),
                        typeof(SwcInternalBehavior),
                        typeof(SwcModeSwitchEvent),
                        typeof(SwcServiceDependency),
                        typeof(SynchronousServerCallPoint),
                        typeof(TimingEvent),
                        typeof(VariableAccess),
                        typeof(VariableInAtomicSWCTypeInstanceRef),
                        typeof(VariationPointProxy),
                        typeof(WaitPoint),
                        typeof(GraphicalCompositionDiagram),
                    });
        }
        
        /// <summary>
        /// Returns 5 + 0 = 5 with no inherited fields, the same as OpenAccessEnhancedSlotCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws: with a single Guid key there is nothing to copy into a composite id, so
        /// callers must use the Guid identity methods instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The id must be a GuidIdentity, otherwise the cast throws InvalidCastException. The key
        /// is written straight into sdId without notifying the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.GuidIdentity guidIdentity = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this.sdId = ((Guid)(guidIdentity.getKey()));
        }
        
        /// <summary>
        /// Builds the id from the current sdId, whether or not a state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(SwAxisIndividualSwVariableRefsListProxy), this.sdId);
        }
        
        /// <summary>
        /// Leaves turning the text into a key to GuidIdentity. This class does no checks of its own
        /// on idString.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(SwAxisIndividualSwVariableRefsListProxy), idString);
        }
        
        /// <summary>
        /// The order matters. The state manager is attached first, because
        /// OpenAccessEnhancedReplaceFlags returns early without one; then the flags are read; then
        /// the key is copied from the id. The id must be a GuidIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            SwAxisIndividualSwVariableRefsListProxy result = new SwAxisIndividualSwVariableRefsListProxy();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the overload above but copies no key, so sdId keeps its default until the state
        /// manager or a later call sets it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            SwAxisIndividualSwVariableRefsListProxy result = new SwAxisIndividualSwVariableRefsListProxy();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
