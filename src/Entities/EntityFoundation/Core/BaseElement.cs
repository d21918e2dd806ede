using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Root of the entity classes: an element of the containment tree with its identity, its owner
    /// and its descriptors (the properties that the <c>[UncheckedGetter]</c> getters hand out). It
    /// reads and writes its ARXML content, copies itself with its subtree, deletes itself with its
    /// subtree, and is persisted by the ORM.
    /// </summary>
    [Serializable]
    public abstract class BaseElement : IBaseElement, IEntityId, ICloneableEntity, IAmCloneableWithPrototol, IContainsIcons, IReadWriteXml, INotifyPropertyChanged, PersistenceCapable
    {
        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> DescriptorProperties = new ConcurrentDictionary<Type, PropertyInfo[]>();
        private static readonly ThreadLocal<int> TempEntityCreations = new ThreadLocal<int>();

        [NonSerialized]
        private List<ObjectReference> referrers;

        /// <summary>The ORM's state manager of the element; null while it is not persistent.</summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>The ORM's flags of the element: positive while a field must be loaded through the state manager.</summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        private const int OpenAccessEnhancedSlotCount = 4;

        private Guid sdId;
        private int version;
        private bool toDelete;
        private BaseElement owner;

        static BaseElement()
        {
            Type type = typeof(BaseElement);
            const BindingFlags Fields = BindingFlags.Instance | BindingFlags.NonPublic;
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("owner", Fields), false, false, false, "Owner"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("sdId", Fields), true, false, false, "SdId"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("toDelete", Fields), false, true, false, "ToDelete"),
                new PersistentClassesRegistry.RegistryFieldInfo(type.GetField("version", Fields), false, true, true, "Version"),
            };
            PersistentClassesRegistry.RegisterType(type, typeof(Telerik.OpenAccess.RT.OID.GuidIdentity), fields, null);
        }

        /// <summary>Only for the ORM: the persisted fields are filled in afterwards.</summary>
        [Obsolete("Only ORM purposes")]
        protected BaseElement()
        {
        }

        /// <summary>A new element contained in <paramref name="owner"/> (null for a standalone element).</summary>
        protected BaseElement(BaseElement owner)
        {
            this.sdId = Guid.NewGuid();
            this.owner = owner;
            RegisterInPool(this);
        }

        /// <summary>
        /// Deep copy of <paramref name="source"/> with its subtree, contained in <paramref name="newOwner"/>.
        /// The copy gets a new identity; the protocol records source and copy so that references
        /// into the copied subtree can be redirected to the copies when the copy is finished.
        /// </summary>
        protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            this.sdId = Guid.NewGuid();
            this.owner = newOwner as BaseElement;
            copyProtocol?.RegisterCopy(source, this);
            RegisterInPool(this);
            if (source != null)
            {
                this.CopyContentFrom(source, copyProtocol);
            }
        }

        /// <summary>The pool that holds the live entities and the dialog's edit context.</summary>
        public static IPool Pool { get; set; } = new ElementPool();

        /// <summary>
        /// True while temporary entities are created (inside <see cref="TempEntityCreation"/>): they
        /// do not join the pool's edit context.
        /// </summary>
        public static bool CreateTempEntity => TempEntityCreations.Value > 0;

        /// <summary>Raised when a value of a descriptor changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public Guid SdId => this.sdId;

        /// <summary>The element that contains this one; null for a root or a standalone element.</summary>
        public BaseElement Owner
        {
            get { return this.owner; }
            internal set { this.owner = value; }
        }

        IBaseElement IBaseElement.Owner => this.owner;

        /// <summary>True once the element was deleted.</summary>
        public bool IsDeleted => this.toDelete;

        /// <summary>
        /// The element's image: the most derived class's <c>DefaultWpfImageToActualImage</c> applied
        /// to its type's default image (none here). WPF types stay out of the element's virtual
        /// members so that the classes load where WPF is absent (Mono); the derived method is
        /// found by reflection.
        /// </summary>
        public System.Windows.Controls.Image DefaultWpfImage
        {
            get
            {
                for (Type type = this.GetType(); type != null && type != typeof(BaseElement); type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(nameof(this.DefaultWpfImageToActualImage), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                    if (method != null)
                    {
                        return (System.Windows.Controls.Image)method.Invoke(this, new object[] { null });
                    }
                }

                return this.DefaultWpfImageToActualImage(null);
            }
        }

        /// <summary>The descriptors of this element, one per descriptor property of its class.</summary>
        public IEnumerable<IBaseDescriptor> Descriptors
        {
            get
            {
                var seen = new HashSet<IBaseDescriptor>();
                foreach (PropertyInfo property in GetDescriptorProperties(this.GetType()))
                {
                    if (property.GetValue(this) is IBaseDescriptor descriptor && descriptor.Owner == this && seen.Add(descriptor))
                    {
                        yield return descriptor;
                    }
                }
            }
        }

        /// <summary>The elements that this element contains directly.</summary>
        public IEnumerable<BaseElement> Children
        {
            get { return this.Descriptors.OfType<BaseDescriptor>().SelectMany(d => d.ContainedElements).Where(e => e != null).ToList(); }
        }

        /// <summary>Starts a block in which created entities are temporary; dispose to end it.</summary>
        public static IDisposable TempEntityCreation()
        {
            TempEntityCreations.Value++;
            return new TempEntityScope();
        }

        /// <summary>Throws the exception of a failed check; does nothing on success.</summary>
        public static void EvaluateResultForException(ElementCheckResult result)
        {
            result.ThrowIfFailure();
        }

        /// <summary>A default short name for a new child of this element: see <see cref="ElementNameHelper"/>.</summary>
        public string CreateNewDefaultName(string baseName)
        {
            return ElementNameHelper.CreateNewDefaultName(this, baseName);
        }

        /// <summary>Success if the element may be changed: a deleted element may not.</summary>
        public virtual ElementCheckResult CheckIsWriteable()
        {
            return this.IsDeleted
                ? new ElementCheckResult(() => FoundationMessages.ElementDeleted(this), () => new InvalidOperationException(FoundationMessages.ElementDeleted(this).ToString()))
                : ElementCheckResult.Empty;
        }

        /// <summary>Makes <paramref name="value"/> the owner if the element may be changed; returns the check result.</summary>
        public virtual ElementCheckResult TrySetOwner(BaseElement value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (result)
            {
                this.owner = value;
            }

            return result;
        }

        /// <summary>
        /// Deletes the element with its subtree: removes it from its owner's descriptor, tells the
        /// owners of references to it (<see cref="ObjectReference.ITargetDeletionObserver"/>) and
        /// marks it deleted.
        /// </summary>
        public virtual void Delete()
        {
            if (this.toDelete)
            {
                return;
            }

            foreach (BaseElement child in this.Children)
            {
                child.Delete();
            }

            if (this.owner != null)
            {
                foreach (BaseDescriptor descriptor in this.owner.Descriptors.OfType<BaseDescriptor>())
                {
                    if (descriptor.RemoveContained(this))
                    {
                        break;
                    }
                }
            }

            this.toDelete = true;
            List<ObjectReference> observers = this.referrers;
            this.referrers = null;
            if (observers != null)
            {
                foreach (ObjectReference reference in observers.ToList())
                {
                    reference.OnTargetDeleted(this);
                }
            }
        }

        /// <summary>Reads the element whose start tag the reader stands on, header first, or whose content a caller stepped into.</summary>
        public void ReadFromXml(XmlReader reader)
        {
            IdentifiableHeader header = XmlReaderHelper.StandsInValues(reader, this)
                ? new IdentifiableHeader(null, reader.NamespaceURI, new Dictionary<string, string>(), false)
                : XmlReaderHelper.ReadIdentifiableHeader(reader, false);
            if (header != null)
            {
                XmlReaderHelper.ReadContent(reader, header, () => this.ReadFromXml(reader, header));
            }
        }

        /// <summary>
        /// Reads the element's content; the reader stands on its first child after the header.
        /// Each class reads its own children after its base class's, in schema order.
        /// </summary>
        public virtual void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The base element has no ARXML content of its own; the header's attributes are read
            // by the classes that carry them.
        }

        /// <summary>
        /// Writes the element's content inside the start tag that the caller wrote: each class
        /// writes its own children after its base class's, in schema order.
        /// </summary>
        public virtual void WriteToXml(XmlWriter writer)
        {
            // The base element has no ARXML content of its own.
        }

        /// <summary>Creates the copy of this element for a deep copy; each class calls its copy constructor.</summary>
        public virtual BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            ConstructorInfo copyConstructor = this.GetType().GetConstructor(
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                new[] { this.GetType(), typeof(IBaseElement), typeof(ICopyProtocol) },
                null);
            if (copyConstructor == null)
            {
                throw new InvalidOperationException(this.GetType().FullName + " has no copy constructor.");
            }

            return (BaseElement)copyConstructor.Invoke(new object[] { this, newOwner, copyProtocol });
        }

        /// <summary>A standalone deep copy; references are finished to the copies or the originals.</summary>
        public T DeepCopy<T>()
        {
            ICloneProtocol protocol = null;
            T copy = this.DeepCopy<T>(ref protocol, null);
            protocol.ForceUnresolvedORefsToCloneOrOriginal();
            return copy;
        }

        /// <summary>
        /// Deep copy contained in <paramref name="newOwner"/>, recorded in <paramref name="cloneProtocol"/>
        /// (created if null); the copies are finished (references to copied elements redirected,
        /// <see cref="InitializeAfterDeepCopy"/> called) before it returns.
        /// </summary>
        public T DeepCopy<T>(ref ICloneProtocol cloneProtocol, IBaseElement newOwner)
        {
            if (!(cloneProtocol is CopyProtocol protocol))
            {
                protocol = new CopyProtocol();
                cloneProtocol = protocol;
            }

            BaseElement copy = this.CreateElementForCopy(newOwner, protocol);
            protocol.FinishCopies();
            return (T)(object)copy;
        }

        /// <summary>The copy of this element within a larger deep copy recorded in <paramref name="copyProtocol"/>.</summary>
        public T DeepCopyElement<T>(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return (T)(object)this.CreateElementForCopy(newOwner, copyProtocol);
        }

        /// <summary>Raises <see cref="PropertyChanged"/> for a descriptor.</summary>
        public void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Reports a change of a list descriptor's content; with <paramref name="markDirty"/> the
        /// field is also marked changed in an open dialog's edit context.
        /// </summary>
        public void NotifyCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item, bool markDirty)
        {
            if (markDirty && Pool.IsDialogOpen())
            {
                Pool.MakeFieldDirty(this, descriptor.Name);
            }

            if (descriptor is ICollectionChangeSource source)
            {
                source.RaiseCollectionChanged(action == NotifyCollectionChangedAction.Reset || item == null
                    ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)
                    : new NotifyCollectionChangedEventArgs(action, item));
            }
        }

        public override string ToString()
        {
            return this.GetType().Name + " " + this.sdId;
        }

        /// <summary>Called on each copy once the whole tree is copied: redirects its references to copied targets.</summary>
        protected virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            foreach (ObjectReference reference in this.Descriptors.OfType<BaseDescriptor>().SelectMany(d => d.References))
            {
                reference.RedirectToCopy(copyProtocol);
            }
        }

        /// <summary>Copies the simple (primitive) property values of <paramref name="sourceEntity"/> into this element.</summary>
        protected virtual void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            Dictionary<string, BaseDescriptor> sourceDescriptors = sourceEntity.Descriptors.OfType<BaseDescriptor>()
                .GroupBy(d => d.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (BaseDescriptor descriptor in this.Descriptors.OfType<BaseDescriptor>())
            {
                if (descriptor.IsPrimitive && sourceDescriptors.TryGetValue(descriptor.Name, out BaseDescriptor source))
                {
                    descriptor.CopyFrom(source, null);
                }
            }
        }

        /// <summary>
        /// The image shown for this element from its type's default image; a class that shows
        /// another declares its own (<c>new</c>) method of this name.
        /// </summary>
        protected System.Windows.Controls.Image DefaultWpfImageToActualImage(System.Windows.Controls.Image defaultImage)
        {
            return defaultImage;
        }

        /// <summary>The number of fields that the ORM manages for this class (its subclasses' slots follow).</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager != null
                ? this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager)
                : stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>Takes the value of a managed field from the state manager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber)
            {
                case 0:
                    this.owner = (BaseElement)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.sdId = this.OpenAccessEnhancedStateManager.ReplacingField<Guid>(this, fieldNumber);
                    break;
                case 2:
                    this.toDelete = this.OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    break;
                case 3:
                    this.version = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                default:
                    throw new MemberAccessException("Field number " + fieldNumber + " is not managed by " + this.GetType().FullName + ".");
            }
        }

        /// <summary>Hands the value of a managed field to the state manager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.owner);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.sdId);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.toDelete);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this.version);
                    break;
                default:
                    throw new MemberAccessException("Field number " + fieldNumber + " is not managed by " + this.GetType().FullName + ".");
            }
        }

        /// <summary>A new empty instance of the element's class attached to the state manager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            var result = (BaseElement)PersistentClassesRegistry.NewInstance(this.GetType());
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        /// <summary>A new instance of the element's class with the given identity, attached to the state manager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            var result = (BaseElement)this.OpenAccessEnhancedNewInstance(stateManager);
            if (id is Telerik.OpenAccess.RT.OID.GuidIdentity identity)
            {
                result.sdId = identity.getKey();
            }

            return result;
        }

        /// <summary>A field-by-field copy for the ORM, detached from the state manager.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (BaseElement)this.MemberwiseClone();
            clone.OpenAccessEnhancedStateManager = null;
            clone.OpenAccessEnhancedFlags = 0;
            clone.referrers = null;
            clone.PropertyChanged = null;
            return clone;
        }

        /// <summary>Runs <see cref="InitializeAfterDeepCopy"/>; for the copy protocol.</summary>
        internal void FinishCopy(ICopyProtocol copyProtocol)
        {
            this.InitializeAfterDeepCopy(copyProtocol);
        }

        /// <summary>Records a reference that points to this element, to be told when it is deleted.</summary>
        internal void AddReferrer(ObjectReference reference)
        {
            (this.referrers ?? (this.referrers = new List<ObjectReference>())).Add(reference);
        }

        internal void RemoveReferrer(ObjectReference reference)
        {
            this.referrers?.Remove(reference);
        }

        private static void RegisterInPool(BaseElement element)
        {
            if (Pool is ElementPool pool)
            {
                pool.Register(element);
            }
            else if (Pool.IsDialogOpen() && !CreateTempEntity)
            {
                Pool.AddObjectToActualContext(element);
            }
        }

        private static PropertyInfo[] GetDescriptorProperties(Type type)
        {
            return DescriptorProperties.GetOrAdd(type, t => t
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(IsDescriptorProperty)
                .ToArray());
        }

        /// <summary>
        /// True for a readable, unindexed property of a descriptor type (whether or not it is marked
        /// <c>[UncheckedGetter]</c>). A property whose type cannot be loaded (a WPF type where WPF
        /// is absent) is none.
        /// </summary>
        private static bool IsDescriptorProperty(PropertyInfo property)
        {
            try
            {
                return property.CanRead
                    && typeof(IBaseDescriptor).IsAssignableFrom(property.PropertyType)
                    && property.GetIndexParameters().Length == 0;
            }
            catch (System.IO.FileNotFoundException)
            {
                return false;
            }
        }

        private void CopyContentFrom(BaseElement source, ICopyProtocol copyProtocol)
        {
            Dictionary<string, BaseDescriptor> targets = this.Descriptors.OfType<BaseDescriptor>()
                .GroupBy(d => d.Name).ToDictionary(g => g.Key, g => g.First());
            foreach (BaseDescriptor sourceDescriptor in source.Descriptors.OfType<BaseDescriptor>().OrderBy(d => d.CopyPass))
            {
                if (targets.TryGetValue(sourceDescriptor.Name, out BaseDescriptor target))
                {
                    target.CopyFrom(sourceDescriptor, copyProtocol);
                }
            }
        }

        private sealed class TempEntityScope : IDisposable
        {
            private bool disposed;

            public void Dispose()
            {
                if (!this.disposed)
                {
                    this.disposed = true;
                    TempEntityCreations.Value--;
                }
            }
        }
    }
}
