// Stand-in for Telerik OpenAccess (written for this project, in-memory).
namespace Telerik.OpenAccess.SPI.dataobjects
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.OID;

    /// <summary>
    /// Holds the values of the managed fields of the instances attached to it, in memory. A write through an enhanced
    /// accessor stores the new value here, then the manager replaces the instance's field with it
    /// (<see cref="PersistenceCapable.OpenAccessEnhancedReplaceField"/>, answered by the Replacing... methods), so a
    /// later read returns it. A field counts as loaded once the manager holds its value.
    /// </summary>
    public class StateManager
    {
        /// <summary>
        /// Flags of an instance whose fields are not all loaded: reads and writes go through the manager.
        /// </summary>
        private const short LoadRequired = 1;

        /// <summary>
        /// Flags of an instance whose fields are all loaded: reads take the fields, writes go through the manager.
        /// </summary>
        private const short ReadOk = -1;

        private readonly Dictionary<PersistenceCapable, InstanceState> states = new Dictionary<PersistenceCapable, InstanceState>(ReferenceComparer.Instance);

        /// <summary>
        /// Creates a manager that works for <paramref name="persistenceManager"/> (may be null).
        /// </summary>
        public StateManager(IPersistenceManager persistenceManager)
        {
            this.PersistenceManager = persistenceManager;
        }

        private IPersistenceManager PersistenceManager { get; }

        /// <summary>
        /// Attaches a new instance: the manager takes the values of all its managed fields.
        /// </summary>
        public void MakePersistent(PersistenceCapable pc)
        {
            pc.OpenAccessEnhancedReplaceStateManager(this);
            InstanceState state = this.State(pc);
            state.IsNew = true;
            for (int i = 0; i < state.FieldCount; i++)
            {
                pc.OpenAccessEnhancedProvideField(i);
            }

            pc.OpenAccessEnhancedReplaceFlags();
        }

        /// <summary>
        /// Marks an attached instance as deleted.
        /// </summary>
        public void DeletePersistent(PersistenceCapable pc)
        {
            this.State(pc).IsDeleted = true;
        }

        /// <summary>
        /// Whether the manager holds the value of the field.
        /// </summary>
        public bool IsLoaded(PersistenceCapable pc, int fieldNumber)
        {
            return this.State(pc).Values.ContainsKey(fieldNumber);
        }

        /// <summary>
        /// Whether the instance is attached to this manager.
        /// </summary>
        public bool IsPersistent(PersistenceCapable pc)
        {
            return this.states.ContainsKey(pc);
        }

        /// <summary>
        /// Whether the instance takes part in the work of this manager; every attached instance does.
        /// </summary>
        public bool IsTransactional(PersistenceCapable pc)
        {
            return this.states.ContainsKey(pc);
        }

        /// <summary>
        /// Whether the instance was attached through <see cref="MakePersistent"/>.
        /// </summary>
        public bool IsNew(PersistenceCapable pc)
        {
            return this.states.TryGetValue(pc, out InstanceState state) && state.IsNew;
        }

        /// <summary>
        /// Whether the instance was deleted through <see cref="DeletePersistent"/>.
        /// </summary>
        public bool IsDeleted(PersistenceCapable pc)
        {
            return this.states.TryGetValue(pc, out InstanceState state) && state.IsDeleted;
        }

        /// <summary>
        /// Whether the named field (field or property name) was written since the instance was attached.
        /// </summary>
        public bool IsDirty(PersistenceCapable pc, string fieldName)
        {
            InstanceState state = this.State(pc);
            return state.Dirty.Contains(FieldNumber(pc, fieldName));
        }

        /// <summary>
        /// Marks the named field (field or property name) as written.
        /// </summary>
        public void MakeDirty(PersistenceCapable pc, string fieldName)
        {
            this.State(pc).Dirty.Add(FieldNumber(pc, fieldName));
        }

        /// <summary>
        /// Returns the manager this state manager works for.
        /// </summary>
        public IPersistenceManager GetPersistenceManager(PersistenceCapable pc)
        {
            return this.PersistenceManager;
        }

        /// <summary>
        /// Returns the identity of the instance, built from its identity field; null when its class has none.
        /// </summary>
        public IObjectId GetObjectId(PersistenceCapable pc)
        {
            Type type = pc.GetType();
            PersistentClassesRegistry.RegistryFieldInfo key = PersistentClassesRegistry.GetFieldInfos(type).FirstOrDefault(f => f.IsIdentity);
            if (key == null || PersistentClassesRegistry.GetIdentityType(type) != typeof(GuidIdentity))
            {
                return null;
            }

            return new GuidIdentity(type, (Guid)key.Field.GetValue(pc));
        }

        /// <summary>
        /// Answers an instance that is asked to attach <paramref name="stateManager"/>: this manager lets the instance
        /// go unless it is asked to keep itself.
        /// </summary>
        public StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager)
        {
            if (stateManager != this)
            {
                this.states.Remove(pc);
            }

            return stateManager;
        }

        /// <summary>
        /// Returns the flags for the instance: <see cref="LoadRequired"/> while fields are not loaded, else <see cref="ReadOk"/>.
        /// </summary>
        public short ReplacingFlags(PersistenceCapable pc)
        {
            InstanceState state = this.State(pc);
            return state.Values.Count < state.FieldCount ? LoadRequired : ReadOk;
        }

        /// <summary>
        /// Takes the values of all fields not yet loaded, so that the instance is complete before it is serialized.
        /// </summary>
        public void PreSerialize(PersistenceCapable pc)
        {
            InstanceState state = this.State(pc);
            for (int i = 0; i < state.FieldCount; i++)
            {
                if (!state.Values.ContainsKey(i))
                {
                    pc.OpenAccessEnhancedProvideField(i);
                }
            }

            pc.OpenAccessEnhancedReplaceFlags();
        }

        /// <summary>
        /// Reads a field that is not loaded yet.
        /// </summary>
        public T GetField<T>(PersistenceCapable pc, int fieldNumber, T currentValue)
        {
            return (T)this.Load(pc, fieldNumber, currentValue);
        }

        /// <summary>
        /// Reads a nullable field that is not loaded yet.
        /// </summary>
        public T? GetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue)
            where T : struct
        {
            return (T?)this.Load(pc, fieldNumber, currentValue);
        }

        /// <summary>
        /// Reads a string field that is not loaded yet.
        /// </summary>
        public string GetStringField(PersistenceCapable pc, int fieldNumber, string currentValue)
        {
            return (string)this.Load(pc, fieldNumber, currentValue);
        }

        /// <summary>
        /// Reads a reference field that is not loaded yet.
        /// </summary>
        public object GetObjectField(PersistenceCapable pc, int fieldNumber, object currentValue)
        {
            return this.Load(pc, fieldNumber, currentValue);
        }

        /// <summary>
        /// Writes a field: stores the new value and replaces the instance's field with it.
        /// </summary>
        public void SetField<T>(PersistenceCapable pc, int fieldNumber, T currentValue, T newValue)
        {
            this.Store(pc, fieldNumber, newValue);
        }

        /// <summary>
        /// Writes a nullable field: stores the new value and replaces the instance's field with it.
        /// </summary>
        public void SetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue, T? newValue)
            where T : struct
        {
            this.Store(pc, fieldNumber, newValue);
        }

        /// <summary>
        /// Writes a string field: stores the new value and replaces the instance's field with it.
        /// </summary>
        public void SetStringField(PersistenceCapable pc, int fieldNumber, string currentValue, string newValue)
        {
            this.Store(pc, fieldNumber, newValue);
        }

        /// <summary>
        /// Writes a reference field: stores the new value and replaces the instance's field with it.
        /// </summary>
        public void SetObjectField(PersistenceCapable pc, int fieldNumber, object currentValue, object newValue)
        {
            this.Store(pc, fieldNumber, newValue);
        }

        /// <summary>
        /// Returns the value that replaces the field.
        /// </summary>
        public T ReplacingField<T>(PersistenceCapable pc, int fieldNumber)
        {
            return (T)this.State(pc).Values[fieldNumber];
        }

        /// <summary>
        /// Returns the value that replaces the nullable field.
        /// </summary>
        public T? ReplacingNullableField<T>(PersistenceCapable pc, int fieldNumber)
            where T : struct
        {
            return (T?)this.State(pc).Values[fieldNumber];
        }

        /// <summary>
        /// Returns the value that replaces the string field.
        /// </summary>
        public string ReplacingStringField(PersistenceCapable pc, int fieldNumber)
        {
            return (string)this.State(pc).Values[fieldNumber];
        }

        /// <summary>
        /// Returns the value that replaces the reference field.
        /// </summary>
        public object ReplacingObjectField(PersistenceCapable pc, int fieldNumber)
        {
            return this.State(pc).Values[fieldNumber];
        }

        /// <summary>
        /// Takes the value of a field that the instance provides.
        /// </summary>
        public void ProvidedField<T>(PersistenceCapable pc, int fieldNumber, T currentValue)
        {
            this.State(pc).Values[fieldNumber] = currentValue;
        }

        /// <summary>
        /// Takes the value of a nullable field that the instance provides.
        /// </summary>
        public void ProvidedNullableField<T>(PersistenceCapable pc, int fieldNumber, T? currentValue)
            where T : struct
        {
            this.State(pc).Values[fieldNumber] = currentValue;
        }

        /// <summary>
        /// Takes the value of a string field that the instance provides.
        /// </summary>
        public void ProvidedStringField(PersistenceCapable pc, int fieldNumber, string currentValue)
        {
            this.State(pc).Values[fieldNumber] = currentValue;
        }

        /// <summary>
        /// Takes the value of a reference field that the instance provides.
        /// </summary>
        public void ProvidedObjectField(PersistenceCapable pc, int fieldNumber, object currentValue)
        {
            this.State(pc).Values[fieldNumber] = currentValue;
        }

        private static int FieldNumber(PersistenceCapable pc, string fieldName)
        {
            PersistentClassesRegistry.RegistryFieldInfo[] fields = PersistentClassesRegistry.GetFieldInfos(pc.GetType());
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].Field?.Name == fieldName || fields[i].PropertyName == fieldName)
                {
                    return i;
                }
            }

            throw new ArgumentException(pc.GetType().FullName + " has no managed field " + fieldName + ".", nameof(fieldName));
        }

        private object Load(PersistenceCapable pc, int fieldNumber, object currentValue)
        {
            // Everything is in memory: an unloaded field holds its value already, and from now on the manager holds it too.
            InstanceState state = this.State(pc);
            state.Values[fieldNumber] = currentValue;
            if (state.Values.Count == state.FieldCount)
            {
                pc.OpenAccessEnhancedReplaceFlags();
            }

            return currentValue;
        }

        private void Store(PersistenceCapable pc, int fieldNumber, object newValue)
        {
            InstanceState state = this.State(pc);
            state.Values[fieldNumber] = newValue;
            state.Dirty.Add(fieldNumber);
            pc.OpenAccessEnhancedReplaceField(fieldNumber);
        }

        private InstanceState State(PersistenceCapable pc)
        {
            // An instance may have attached this manager itself (OpenAccessEnhancedReplaceStateManager on a detached
            // instance), so its state starts with the first call that concerns it.
            if (!this.states.TryGetValue(pc, out InstanceState state))
            {
                state = new InstanceState(PersistentClassesRegistry.GetFieldInfos(pc.GetType()).Length);
                this.states.Add(pc, state);
            }

            return state;
        }

        private sealed class InstanceState
        {
            public InstanceState(int fieldCount)
            {
                this.FieldCount = fieldCount;
            }

            public int FieldCount { get; }

            public Dictionary<int, object> Values { get; } = new Dictionary<int, object>();

            public HashSet<int> Dirty { get; } = new HashSet<int>();

            public bool IsNew { get; set; }

            public bool IsDeleted { get; set; }
        }

        private sealed class ReferenceComparer : IEqualityComparer<PersistenceCapable>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public bool Equals(PersistenceCapable x, PersistenceCapable y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(PersistenceCapable obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
