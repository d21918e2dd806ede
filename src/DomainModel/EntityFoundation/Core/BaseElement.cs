using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Base of all elements of the domain model. An element has an owner and children, keeps its
    /// properties in descriptors (fields of type <see cref="IBaseDescriptor"/>), reads and writes
    /// its ARXML content, is copied, split over project files and deleted.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class BaseElement : IBaseElement, IEntityId, IContainsIcons, INotifyPropertyChanged
    {
        /// <summary>
        /// The GID of the special data group that carries data kept for a migration.
        /// </summary>
        public const string MigrationSdgGid = "Migration";

        private static readonly Dictionary<Type, FieldInfo[]> DescriptorFieldsByType = new Dictionary<Type, FieldInfo[]>();

        [DataMember(EmitDefaultValue = false)]
        private BaseElement? owner;

        [DataMember]
        private Guid sdId;

        [DataMember(EmitDefaultValue = false)]
        private List<BaseElement>? children;

        [DataMember(EmitDefaultValue = false)]
        private bool isDeleted;

        [DataMember(EmitDefaultValue = false)]
        private List<CustomStringAttribute>? customStringAttributes;

        /// <summary>
        /// Creates a new element.
        /// </summary>
        /// <param name="owner">The owner of the element, or null for a root.</param>
        protected BaseElement(BaseElement? owner)
            : this(owner, true)
        {
        }

        /// <summary>
        /// Copy constructor: a new element for <paramref name="newOwner"/> that holds a copy of the
        /// descriptors of <paramref name="source"/> (fields marked <see cref="TransientFieldAttribute"/>
        /// are not copied). The copy is finished with <see cref="InitializeAfterDeepCopy"/> once the
        /// outermost copy is complete.
        /// </summary>
        /// <param name="source">The element to copy.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        protected BaseElement(BaseElement source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : this((BaseElement)newOwner, false)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            if (copyProtocol == null)
            {
                throw new ArgumentNullException(nameof(copyProtocol));
            }
            var protocol = copyProtocol as CopyProtocol;
            protocol?.EnterCopy();
            try
            {
                copyProtocol.RegisterCopy(source, this);
                foreach (var field in GetDescriptorFields(source.GetType()))
                {
                    if (field.IsDefined(typeof(TransientFieldAttribute), false))
                    {
                        continue;
                    }
                    if (field.GetValue(source) is ICopyableDescriptor descriptor)
                    {
                        field.SetValue(this, descriptor.CreateCopy(this, copyProtocol));
                    }
                }
            }
            finally
            {
                protocol?.LeaveCopy();
            }
        }

        private BaseElement(BaseElement? owner, bool initializeSplit)
        {
            this.sdId = Guid.NewGuid();
            this.ChangeOwner(owner);
            TempElementMonitorStatic.ElementCreated(this);
            // A new element goes to the project file of its owner; elements read from ARXML get
            // the file that is read, copies get theirs when the copy is finished.
            if (initializeSplit && owner != null && !(owner.GetProject() is AutosarProjectFile { IsReading: true }))
            {
                this.InitSplittableAutosarProjectFile(false);
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raised when the element was deleted; a descriptor that holds the element drops it.
        /// </summary>
        public event EventHandler? Deleted;

        /// <summary>
        /// Raised when the element or an element that it holds was modified (the modified observers).
        /// </summary>
        public event EventHandler<IPropagateChangedEventArgs>? Modified;

        /// <summary>
        /// Gets or sets whether the host has a dialog open that edits the model; handlers that
        /// subscribe meanwhile belong to the dialog.
        /// </summary>
        public static bool DialogOpen { get; set; }

        /// <summary>
        /// Raised after a list of the element changed.
        /// </summary>
        public event EventHandler<DescriptorCollectionChangedEventArgs>? DescriptorCollectionChanged;

        /// <summary>
        /// Gets the element that holds this element, or null for a root.
        /// </summary>
        public BaseElement? Owner
        {
            get { return this.owner; }
        }

        IBaseElement? IBaseElement.Owner
        {
            get { return this.owner; }
        }

        /// <inheritdoc/>
        public IList<CustomStringAttribute> CustomStringAttributes
        {
            get { return this.customStringAttributes = this.customStringAttributes ?? new List<CustomStringAttribute>(); }
        }

        /// <inheritdoc/>
        public Guid SdId
        {
            get { return this.sdId; }
        }

        /// <inheritdoc/>
        public string ElementType
        {
            get { return this.GetType().Name; }
        }

        /// <inheritdoc/>
        public bool IsDeleted
        {
            get { return this.isDeleted; }
        }

        /// <inheritdoc/>
        public virtual bool IsWriteable
        {
            get { return !this.isDeleted; }
        }

        /// <summary>
        /// Gets whether the content of the element may be spread over several project files: an
        /// <see cref="ISplitCarrier"/> that is not held by a split carrier which is not splitable.
        /// </summary>
        public virtual bool IsSplitable
        {
            get { return this is ISplitCarrier && !(this.owner is ISplitCarrier && !this.owner.IsSplitable); }
        }

        /// <summary>
        /// Gets or sets whether the running ARXML read found the element; elements not found are
        /// removed afterwards (<see cref="XmlReaderHelper.DeleteUntouched"/>).
        /// </summary>
        public bool TouchedByXmlRead { get; set; }

        /// <summary>
        /// Gets the elements that this element holds.
        /// </summary>
        public IEnumerable<BaseElement> Children
        {
            get { return this.children ?? Enumerable.Empty<BaseElement>(); }
        }

        /// <summary>
        /// Gets the elements of the project file whose references (resolved ones) point to this element.
        /// </summary>
        public IEnumerable<IBaseElement> ReferringEntities
        {
            get
            {
                var project = this.GetProject() as AutosarProjectFile;
                return project == null
                    ? Enumerable.Empty<IBaseElement>()
                    : project.QueryElements<BaseElement>().Where(element => element.GetDescriptors().OfType<BaseDescriptor>().Any(descriptor => descriptor.GetReferencedElements().Contains(this))).ToList();
            }
        }

        /// <summary>
        /// Throws the exception of a failed check result.
        /// </summary>
        /// <param name="result">The result of a check.</param>
        public static void EvaluateResultForException(ElementCheckResult result)
        {
            result.EvaluateResultForException();
        }

        /// <summary>
        /// Creates a special data group for migration data in the admin data of the element.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        public static ISdg CreateSdgForMigration(IBaseElement element)
        {
            if (!(element is IHasAdminData holder))
            {
                throw new ArgumentException(element?.ElementType + " has no admin data.", nameof(element));
            }
            var adminData = holder.AdminData.Value ?? holder.AdminData.SetNew(false);
            var sdg = adminData.Sdgs.AddNew(false);
            sdg.Gid.Set(MigrationSdgGid);
            return sdg;
        }

        /// <summary>
        /// Creates a special data entry in a migration group, marked with the S attribute.
        /// </summary>
        /// <param name="sdg">The migration group.</param>
        /// <param name="marker">Tells what the entry holds.</param>
        public static ISd CreateSdForMigration(ISdg sdg, string marker)
        {
            var contents = sdg.SdgContentsType.Value ?? sdg.SdgContentsType.SetNew(false);
            var sd = contents.Sds.AddNew(false);
            sd.S.Set(marker);
            return sd;
        }

        /// <summary>
        /// Gets the special data entries of the element's migration groups.
        /// </summary>
        /// <param name="element">An element with admin data.</param>
        public static IEnumerable<ISd> GetMigrationSdsFromElement(IBaseElement element)
        {
            var adminData = (element as IHasAdminData)?.AdminData.Value;
            if (adminData == null)
            {
                return Enumerable.Empty<ISd>();
            }
            return adminData.Sdgs
                .Where(sdg => sdg.Gid.Value == MigrationSdgGid && sdg.SdgContentsType.Value != null)
                .SelectMany(sdg => sdg.SdgContentsType.Value.Sds)
                .ToList();
        }

        /// <inheritdoc/>
        public IAutosarProjectFile? GetProject()
        {
            for (BaseElement? element = this; element != null; element = element.owner)
            {
                if (element is IAutosarProjectFile file)
                {
                    return file;
                }
            }
            return null;
        }

        /// <inheritdoc/>
        public ElementCheckResult CheckIsWriteable()
        {
            if (this.IsWriteable)
            {
                return ElementCheckResult.Empty;
            }
            return new ElementCheckResult(FoundationMessages.ElementNotWriteable);
        }

        /// <summary>
        /// Gets the descriptors of the element that were created so far.
        /// </summary>
        public IEnumerable<IBaseDescriptor> GetDescriptors()
        {
            foreach (var field in GetDescriptorFields(this.GetType()))
            {
                if (field.GetValue(this) is IBaseDescriptor descriptor)
                {
                    yield return descriptor;
                }
            }
        }

        /// <summary>
        /// Moves the element to a new owner.
        /// </summary>
        /// <param name="value">The new owner.</param>
        /// <returns>The result of the check; the owner is changed only if it passed.</returns>
        public virtual ElementCheckResult TrySetOwner(BaseElement value)
        {
            var result = this.CheckIsWriteable();
            if (result && value != null)
            {
                result = value.CheckIsWriteable();
                for (var ancestor = value; result && ancestor != null; ancestor = ancestor.owner)
                {
                    if (ancestor == this)
                    {
                        var self = this;
                        result = new ElementCheckResult(() => FoundationMessages.OwnerCycle(self, value));
                    }
                }
            }
            if (result)
            {
                this.ChangeOwner(value);
                if (this is ISplittable splittable)
                {
                    Splittables.CompleteMove(splittable);
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes the element, the elements that depend on it and its children.
        /// </summary>
        public void Delete()
        {
            if (this.isDeleted)
            {
                return;
            }
            EvaluateResultForException(this.CheckIsWriteable());
            foreach (var dependency in ((IBaseElement)this).GetDeletionDependencies().ToList())
            {
                if (!dependency.IsDeleted && dependency != this)
                {
                    dependency.Delete();
                }
            }
            this.DeleteElement();
        }

        /// <summary>
        /// Deletes the element with the elements that depend on it once the user confirms it
        /// (<see cref="IAutosarProjectFile.DeleteElementsForComfortableAccess"/>).
        /// </summary>
        /// <returns>False if the user cancels the deletion.</returns>
        public bool DeleteForComfortableAccess()
        {
            var project = this.GetProject();
            if (project == null)
            {
                this.Delete();
                return true;
            }
            return project.DeleteElementsForComfortableAccess(new IBaseElement[] { this }, DeletionConfirmationMode.AskUser);
        }

        /// <inheritdoc/>
        public virtual IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            return Enumerable.Empty<IBaseElement>();
        }

        /// <summary>
        /// Creates a new element for copying by calling the copy constructor
        /// (source, new owner, copy protocol) of the element's class.
        /// </summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        /// <returns>The copy.</returns>
        public virtual BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            var type = this.GetType();
            var constructor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(c =>
                {
                    var parameters = c.GetParameters();
                    return parameters.Length == 3 && parameters[0].ParameterType.IsAssignableFrom(type)
                        && parameters[1].ParameterType == typeof(IBaseElement) && parameters[2].ParameterType == typeof(ICopyProtocol);
                });
            if (constructor == null)
            {
                throw new InvalidOperationException(type.FullName + " has no copy constructor.");
            }
            return (BaseElement)constructor.Invoke(new object[] { this, newOwner, copyProtocol });
        }

        /// <summary>
        /// Tests whether the element is still alive, that is not deleted.
        /// </summary>
        public bool CheckIsAlive()
        {
            return !this.IsDeleted;
        }

        /// <summary>
        /// Creates a deep copy of the element and its children with the given owner.
        /// </summary>
        /// <typeparam name="T">The interface type of the copy.</typeparam>
        /// <param name="cloneProtocol">Protocol of the copy; created when null.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <returns>The copy.</returns>
        protected internal T DeepCopy<T>(ref Entities.EntityFoundation.Core.ICloneProtocol? cloneProtocol, IBaseElement newOwner)
            where T : class
        {
            cloneProtocol = cloneProtocol ?? new CopyProtocol();
            var copyProtocol = cloneProtocol as ICopyProtocol ?? throw new ArgumentException("The clone protocol does not record element copies.", nameof(cloneProtocol));
            return (T)(object)this.CreateElementForCopy(newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the content of the element from its ARXML node. The base counts the element in
        /// <paramref name="atElement"/>; derived classes read their content after calling it.
        /// </summary>
        /// <param name="node">The XML node of the element.</param>
        /// <param name="atElement">Number of the elements read so far.</param>
        /// <param name="protocol">The protocol of the read.</param>
        /// <param name="clearNonSplits">Whether properties missing in the node are cleared.</param>
        public virtual void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            if (node == null)
            {
                throw new ArgumentNullException(nameof(node));
            }
            atElement++;
            this.TouchedByXmlRead = true;
        }

        /// <summary>
        /// Writes the content of the element into the start element that the caller wrote.
        /// Derived classes call the base first and then write their own content.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The project file that is written, or null for all content.</param>
        /// <param name="writeNonSplits">Whether the properties that are no split keys are written.</param>
        /// <param name="splitKeyList">The properties that are written because they carry a split key.</param>
        public virtual void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            if (writer == null)
            {
                throw new ArgumentNullException(nameof(writer));
            }
        }

        /// <summary>
        /// Gets the key that tells the splits of this element apart: its short name if it has one.
        /// </summary>
        public virtual string SplitKey()
        {
            return (this as IAmNamedUniquely)?.ShortName.Value ?? string.Empty;
        }

        /// <summary>
        /// Gets the project files that hold this element: those of its owner.
        /// </summary>
        public virtual IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.owner is ISplittable splittable)
            {
                return splittable.GetAutosarProjectFileRefs();
            }
            var project = this.GetProject();
            return project == null ? Enumerable.Empty<IAutosarProjectFile>() : new[] { project };
        }

        /// <summary>
        /// Gets the splittable elements that this element holds in its split lists; the classes
        /// with such lists add them.
        /// </summary>
        public virtual IEnumerable<ISplittable> GetSplittables()
        {
            return Enumerable.Empty<ISplittable>();
        }

        /// <summary>
        /// Gets the descriptors of references that are split over project files.
        /// </summary>
        public virtual IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
        {
            return this.GetDescriptors().OfType<IARSplittableDescriptor>();
        }

        /// <summary>
        /// Tells the project files of this element that its structure changed. The base passes
        /// it to the owner, whose split holds this element.
        /// </summary>
        public virtual void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.owner != null)
            {
                this.owner.InternalFireStructureChangedToAutosarProjectFiles();
            }
            else
            {
                (this as IAutosarProjectFile)?.InternalFireStructureChanged(this);
            }
        }

        /// <summary>
        /// Removes all properties that do not belong to the split key list; the split of this
        /// element then holds only its key.
        /// </summary>
        public void DeleteNonSplitProperties()
        {
            var splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            this.InternalDeleteNonSplitProperties(splitKeyList);
            this.DeleteNonSplitPropertiesSpecialHandling();
        }

        /// <summary>
        /// Adds the descriptors whose content is the element's split key (see <see cref="FillSplitKeyList"/>).
        /// </summary>
        /// <param name="splitKeyList">The set to fill.</param>
        internal void InternalFillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            this.FillSplitKeyList(splitKeyList);
        }

        /// <summary>
        /// Lets a new element configure its defaults; the descriptors call this for new elements.
        /// </summary>
        internal void InternalConfigure()
        {
            this.Configure();
        }

        /// <summary>
        /// Lets the element assign a new splittable element to its project file.
        /// </summary>
        /// <param name="suppressEvent">Whether the project files are not told.</param>
        internal void InternalInitSplittableAutosarProjectFile(bool suppressEvent)
        {
            this.InitSplittableAutosarProjectFile(suppressEvent);
        }

        /// <summary>
        /// Tests with the split keys of this element whether the XML node holds properties that
        /// are no split keys; the read protocol calls this.
        /// </summary>
        internal bool InternalHasNonSplits(XElement node)
        {
            var splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            return this.HasNonSplits(node, new HashSet<string>(splitKeyList.Select(d => XmlWriterHelper.ToXmlName(d.PropertyName))));
        }

        /// <summary>
        /// Tells the element that a list of it changed; the descriptors call this.
        /// </summary>
        internal void InternalNotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object? item)
        {
            this.NotifyCollectionChanged(descriptor, action, item!, true);
        }

        /// <summary>
        /// Finishes a copy; the copy protocol calls this once the copy is complete.
        /// </summary>
        internal void InternalInitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            this.InitializeAfterDeepCopy(copyProtocol);
        }

        /// <summary>
        /// Tests with the split key list whether the XML node holds properties that are no split keys.
        /// </summary>
        /// <param name="node">The XML node.</param>
        /// <param name="splitKeyList">XML names of the properties that carry a split key.</param>
        protected virtual bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return false;
        }

        /// <summary>
        /// Tests whether the element has set properties that are no split keys.
        /// </summary>
        /// <param name="splitKeyList">The properties that carry a split key.</param>
        protected virtual bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return false;
        }

        /// <summary>
        /// Adds the properties that carry the split key of this element.
        /// </summary>
        /// <param name="splitKeyList">The list to fill.</param>
        protected virtual void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (this is IAmNamedUniquely named)
            {
                splitKeyList.Add(named.ShortName);
            }
        }

        /// <summary>
        /// Clears the properties that are not in the split key list; derived classes clear their own.
        /// </summary>
        /// <param name="splitKeyList">The properties that carry a split key.</param>
        protected virtual void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base element holds no properties of its own.
        }

        /// <summary>
        /// Removes what <see cref="InternalDeleteNonSplitProperties"/> does not reach.
        /// </summary>
        protected virtual void DeleteNonSplitPropertiesSpecialHandling()
        {
            // Only classes with content outside their descriptors have something to remove here.
        }

        /// <summary>
        /// Gets the readable form of the split key.
        /// </summary>
        protected string InternalReadableSplitKey()
        {
            return this.SplitKey();
        }

        /// <summary>
        /// Gets the descriptors whose change changes the readable split key.
        /// </summary>
        protected virtual IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var splitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(splitKeyList);
            return splitKeyList;
        }

        /// <summary>
        /// Checks a new main split carrier: it has to be one of the element's project files.
        /// </summary>
        /// <param name="value">The new main split carrier, or null.</param>
        protected ElementCheckResult CheckSetMainSplitCarrierRef(IAutosarProjectFile value)
        {
            return this.CheckSplitCarrierFile(value);
        }

        /// <summary>
        /// Checks a new active split carrier: it has to be one of the element's project files.
        /// </summary>
        /// <param name="value">The new active split carrier, or null.</param>
        protected ElementCheckResult CheckSetActiveSplitCarrierRef(IAutosarProjectFile value)
        {
            return this.CheckSplitCarrierFile(value);
        }

        /// <summary>
        /// Assigns a new splittable element to a project file; splittable classes override this.
        /// </summary>
        /// <param name="suppressEvent">Whether the project files are not told.</param>
        protected virtual void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            foreach (var splittable in this.GetSplittables().OfType<BaseElement>())
            {
                splittable.InitSplittableAutosarProjectFile(suppressEvent);
            }
        }

        /// <summary>
        /// Sets the defaults of a new element.
        /// </summary>
        protected virtual void Configure()
        {
            // The base element has no defaults.
        }

        /// <summary>
        /// Finishes a copy: the descriptors move references to copied elements to the copies.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        protected virtual void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            foreach (var descriptor in this.GetDescriptors().OfType<ICopyableDescriptor>())
            {
                descriptor.InitializeAfterDeepCopy(copyProtocol);
            }
        }

        /// <summary>
        /// Deletes the element and its children: marks them deleted, tells the holders and
        /// detaches the element from its owner.
        /// </summary>
        protected virtual void DeleteElement()
        {
            foreach (var child in this.Children.ToList())
            {
                if (!child.isDeleted)
                {
                    child.DeleteElement();
                }
            }
            var project = this.GetProject();
            this.isDeleted = true;
            this.Deleted?.Invoke(this, EventArgs.Empty);
            this.ChangeOwner(null);
            project?.InternalFireStructureChanged(this);
        }

        /// <summary>
        /// Tells the element that one of its lists changed.
        /// </summary>
        /// <param name="descriptor">The list.</param>
        /// <param name="action">The change.</param>
        /// <param name="item">The entry added or removed.</param>
        protected virtual void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            this.OnPropertyChanged(descriptor.PropertyName);
        }

        /// <summary>
        /// Raises the change of a list of the element.
        /// </summary>
        /// <param name="descriptor">The list.</param>
        /// <param name="action">The change.</param>
        /// <param name="item">The entry added or removed.</param>
        /// <param name="notifyOwner">Whether <see cref="NotifyOwnerAfterCollectionChanged"/> runs too.</param>
        protected void NotifyCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item, bool notifyOwner = false)
        {
            this.DescriptorCollectionChanged?.Invoke(this, new DescriptorCollectionChangedEventArgs(descriptor, action, item));
            if (notifyOwner)
            {
                this.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            }
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the property and for the properties that depend on it.
        /// </summary>
        /// <param name="propertyName">The changed property.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            this.PropagateModified(new PropagateChangedEventArgs(this, propertyName));
            var handler = this.PropertyChanged;
            if (handler == null)
            {
                return;
            }
            handler(this, new PropertyChangedEventArgs(propertyName));
            foreach (var dependent in this.GetDependentProperties(propertyName))
            {
                handler(this, new PropertyChangedEventArgs(dependent));
            }
        }

        /// <summary>
        /// Tells the element that it or an element that it holds was modified; the modification
        /// goes on to the owner.
        /// </summary>
        /// <param name="e">The modified element and property.</param>
        protected virtual void PropagateModified(IPropagateChangedEventArgs e)
        {
            this.owner?.PropagateModified(e);
        }

        /// <summary>
        /// Raises <see cref="Modified"/>.
        /// </summary>
        /// <param name="e">The modified element and property.</param>
        protected void NotifyModifiedObservers(IPropagateChangedEventArgs e)
        {
            this.Modified?.Invoke(this, e);
        }

        /// <summary>
        /// Gets whether the host has a dialog open that edits the model (<see cref="DialogOpen"/>).
        /// </summary>
        protected bool IsDialogOpen()
        {
            return DialogOpen;
        }

        /// <summary>
        /// Gets the properties whose value changes with the given property.
        /// </summary>
        /// <param name="propertyName">The changed property.</param>
        protected virtual IEnumerable<string> GetDependentProperties(string propertyName)
        {
            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// Turns the icon of the metaclass into the icon of this element. Not virtual and generic: no
        /// WPF type stands in BaseElement's members, which would keep the element classes from loading
        /// (and the runtime binder of <c>dynamic</c> from reflecting on them) where WPF is missing (Mono);
        /// derived classes declare their own and <see cref="ContainsIconsExtensions"/> finds it.
        /// </summary>
        /// <param name="defaultImage">The icon of the metaclass.</param>
        protected TImage? DefaultWpfImageToActualImage<TImage>(TImage? defaultImage)
            where TImage : class
        {
            return defaultImage;
        }

        private static FieldInfo[] GetDescriptorFields(Type type)
        {
            lock (DescriptorFieldsByType)
            {
                if (!DescriptorFieldsByType.TryGetValue(type, out var fields))
                {
                    var list = new List<FieldInfo>();
                    for (var current = type; current != null && current != typeof(BaseElement); current = current.BaseType)
                    {
                        list.AddRange(current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                            .Where(f => typeof(IBaseDescriptor).IsAssignableFrom(f.FieldType)));
                    }
                    fields = list.ToArray();
                    DescriptorFieldsByType[type] = fields;
                }
                return fields;
            }
        }

        private ElementCheckResult CheckSplitCarrierFile(IAutosarProjectFile value)
        {
            if (value == null || this.GetAutosarProjectFileRefs().Contains(value))
            {
                return ElementCheckResult.Empty;
            }
            var self = this;
            return new ElementCheckResult(() => FoundationMessages.NotInProjectFile(self, value));
        }

        private void ChangeOwner(BaseElement? newOwner)
        {
            if (this.owner == newOwner)
            {
                return;
            }
            this.owner?.children?.Remove(this);
            this.owner = newOwner;
            if (newOwner != null)
            {
                (newOwner.children ??= new List<BaseElement>()).Add(this);
            }
        }
    }
}
