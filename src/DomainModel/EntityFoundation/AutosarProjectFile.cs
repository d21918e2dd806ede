using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation
{
    /// <summary>
    /// An ARXML file of the project. It owns the AUTOSAR root (created by the factory given to
    /// the constructor, so the file reads and writes any root class), finds elements by type and
    /// by AUTOSAR path, deletes elements and raises the change events.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AutosarProjectFile : BaseElement, IAutosarProjectFile, IProjectMigration
    {
        /// <summary>
        /// The XML namespace of AUTOSAR 4 files.
        /// </summary>
        public const string AutosarNamespace = "http://autosar.org/schema/r4.0";

        private readonly Func<AutosarProjectFile, BaseElement> createRoot;

        [DataMember(EmitDefaultValue = false)]
        private PrimitiveDescriptor<string>? fileDescriptor;

        [DataMember(EmitDefaultValue = false)]
        private BaseElement? root;

        private XElement rootTemplate = new XElement(XName.Get("AUTOSAR", AutosarNamespace));

        private int delayDepth;

        [DataMember(EmitDefaultValue = false)]
        private List<CustomSortingElement>? sortingElements;

        /// <summary>
        /// Creates a project file.
        /// </summary>
        /// <param name="fileName">The name of the ARXML file.</param>
        /// <param name="createRoot">Creates the AUTOSAR root for the file (the file is its owner).</param>
        public AutosarProjectFile(string fileName, Func<AutosarProjectFile, BaseElement> createRoot)
            : base(null)
        {
            this.createRoot = createRoot ?? throw new ArgumentNullException(nameof(createRoot));
            this.File.Set(fileName);
        }

        /// <summary>
        /// Raised when the structure of the file's content changed; the sender is the changed element.
        /// </summary>
        public event EventHandler? StructureChanged;

        /// <summary>
        /// Raised when a split was assigned to or removed from the file.
        /// </summary>
        public event NotifyCollectionChangedEventHandler? SplitAssignmentChanged;

        /// <summary>
        /// Raised when the last <see cref="DelayTargetResolve"/> scope ended: listeners look up again
        /// what the references of the changed elements point to.
        /// </summary>
        public event EventHandler? TargetResolveResumed;

        /// <summary>
        /// Gets the static descriptor of <see cref="File"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic FileStatic { get; } = new PrimitiveDescriptorStatic("File");

        /// <summary>
        /// Gets or sets what asks the user before elements are deleted
        /// (<see cref="DeleteElementsForComfortableAccess"/>): it gets the elements and the mode and
        /// returns whether they may be deleted. Without it, deletions are confirmed.
        /// </summary>
        public Func<IReadOnlyList<IBaseElement>, DeletionConfirmationMode, bool>? DeletionConfirmation { get; set; }

        /// <inheritdoc/>
        public IPrimitiveDescriptor<string> File
        {
            get
            {
                this.fileDescriptor = this.fileDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.fileDescriptor.IsInitialized)
                {
                    this.fileDescriptor.Initialize(this, FileStatic, false);
                }
                return this.fileDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR root of the file, or null before the file was read or created.
        /// </summary>
        public BaseElement? Root
        {
            get { return this.root; }
        }

        /// <summary>
        /// Gets whether an ARXML read into the file is running.
        /// </summary>
        internal bool IsReading { get; private set; }

        /// <summary>
        /// Gets the AUTOSAR root, creating an empty one if the file has none yet.
        /// </summary>
        public BaseElement GetOrCreateRoot()
        {
            return this.root ?? (this.root = this.createRoot(this));
        }

        /// <inheritdoc/>
        public IEnumerable<T> QueryElements<T>()
            where T : class
        {
            var pending = new Stack<BaseElement>(this.Children.Reverse());
            while (pending.Count > 0)
            {
                var element = pending.Pop();
                if (element.IsDeleted)
                {
                    continue;
                }
                if (element is T match)
                {
                    yield return match;
                }
                foreach (var child in element.Children.Reverse())
                {
                    pending.Push(child);
                }
            }
        }

        /// <inheritdoc/>
        public IBaseElement? FindElementByPath(string autosarPath)
        {
            if (string.IsNullOrEmpty(autosarPath))
            {
                return null;
            }
            BaseElement? current = this;
            foreach (var shortName in autosarPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                current = FindNamedChild(current, shortName);
                if (current == null)
                {
                    return null;
                }
            }
            return current == this ? null : current;
        }

        /// <inheritdoc/>
        public IDisposable DelayTargetResolve()
        {
            this.delayDepth++;
            return new DelayScope(this);
        }

        /// <inheritdoc/>
        public IEnumerable<CustomSortingElement> GetSortingElements()
        {
            return this.sortingElements ?? Enumerable.Empty<CustomSortingElement>();
        }

        /// <inheritdoc/>
        public void SetSortingOfChildren(CustomSortingElement sortingElement)
        {
            this.sortingElements = this.sortingElements ?? new List<CustomSortingElement>();
            this.sortingElements.RemoveAll(e => e.ChildElement == sortingElement.ChildElement && e.ViewId == sortingElement.ViewId);
            this.sortingElements.Add(sortingElement);
        }

        /// <inheritdoc/>
        public bool DeleteElementsForComfortableAccess(IEnumerable<IBaseElement> elements, DeletionConfirmationMode mode)
        {
            var list = (elements ?? Enumerable.Empty<IBaseElement>()).Where(e => e != null && !e.IsDeleted).Distinct().ToList();
            if (list.Count == 0)
            {
                return true;
            }
            if (list.Any(e => !e.CheckIsWriteable()))
            {
                return false;
            }
            var confirm = this.DeletionConfirmation;
            var confirmed = true;
            switch (mode)
            {
                case DeletionConfirmationMode.Silent:
                case DeletionConfirmationMode.NoUserInteraction:
                case DeletionConfirmationMode.Confirmed:
                    break;
                case DeletionConfirmationMode.AsHint:
                    confirm?.Invoke(list, mode);
                    break;
                case DeletionConfirmationMode.UserAsksForEachSingleReference:
                    if (confirm != null)
                    {
                        var refused = list.Where(e => !confirm(new[] { e }, mode)).ToList();
                        confirmed = refused.Count == 0;
                        list = list.Except(refused).ToList();
                    }
                    break;
                default:
                    confirmed = confirm == null || confirm(list, mode);
                    if (!confirmed)
                    {
                        return false;
                    }
                    break;
            }
            foreach (var element in list)
            {
                if (!element.IsDeleted)
                {
                    element.Delete();
                }
            }
            return confirmed;
        }

        /// <inheritdoc/>
        public void InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction action, IBaseElement element)
        {
            var handler = this.SplitAssignmentChanged;
            if (handler != null)
            {
                handler(this, action == NotifyCollectionChangedAction.Reset
                    ? new NotifyCollectionChangedEventArgs(action)
                    : new NotifyCollectionChangedEventArgs(action, element));
            }
        }

        /// <inheritdoc/>
        public void InternalFireStructureChanged(IBaseElement element)
        {
            this.StructureChanged?.Invoke(element, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the ARXML file <see cref="File"/> into the AUTOSAR root.
        /// </summary>
        /// <returns>The protocol of the read with its messages.</returns>
        public XmlReadProtocol Load()
        {
            var document = XDocument.Load(this.File.Value, LoadOptions.SetLineInfo | LoadOptions.SetBaseUri);
            return this.Read(document, false);
        }

        /// <summary>
        /// Reads an ARXML document into the AUTOSAR root.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="importMode">True to replace the content instead of adding the splits read.</param>
        /// <returns>The protocol of the read with its messages.</returns>
        public XmlReadProtocol Read(XDocument document, bool importMode)
        {
            var node = document?.Root ?? throw new ArgumentException("The document has no root element.", nameof(document));
            this.rootTemplate = new XElement(node.Name, node.Attributes());
            var protocol = new XmlReadProtocol(this, importMode);
            uint atElement = 0;
            // The elements created by the read get this file from the protocol, not the file of their
            // root, which is another file's if the root factory gave this file that file's root.
            var rootFile = this.GetOrCreateRoot().GetProject() as AutosarProjectFile ?? this;
            rootFile.IsReading = true;
            try
            {
                using (this.DelayTargetResolve())
                {
                    this.GetOrCreateRoot().ReadFromXml(node, ref atElement, protocol, true);
                }
            }
            finally
            {
                rootFile.IsReading = false;
            }
            return protocol;
        }

        /// <summary>
        /// Writes the AUTOSAR root as ARXML to the file.
        /// </summary>
        /// <param name="fileName">The file to write, or null for <see cref="File"/>.</param>
        public void Save(string? fileName = null)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var writer = XmlWriter.Create(fileName ?? this.File.Value, settings))
            {
                this.Write(writer);
            }
        }

        /// <summary>
        /// Writes the AUTOSAR root as ARXML document: the root element with the namespace and
        /// attributes read, and the root's content for this file.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public void Write(XmlWriter writer)
        {
            writer.WriteStartDocument();
            var name = this.rootTemplate.Name;
            writer.WriteStartElement(name.LocalName, name.NamespaceName);
            foreach (var attribute in this.rootTemplate.Attributes())
            {
                if (attribute.IsNamespaceDeclaration)
                {
                    if (attribute.Name.Namespace == XNamespace.Xmlns)
                    {
                        writer.WriteAttributeString("xmlns", attribute.Name.LocalName, XNamespace.Xmlns.NamespaceName, attribute.Value);
                    }
                    else
                    {
                        // The default namespace in its place among the attributes read.
                        writer.WriteAttributeString("xmlns", attribute.Value);
                    }
                }
                else if (attribute.Name.Namespace == XNamespace.None)
                {
                    writer.WriteAttributeString(attribute.Name.LocalName, attribute.Value);
                }
                else
                {
                    writer.WriteAttributeString(this.rootTemplate.GetPrefixOfNamespace(attribute.Name.Namespace), attribute.Name.LocalName, attribute.Name.NamespaceName, attribute.Value);
                }
            }
            this.GetOrCreateRoot().WriteToXml(writer, this, true, new HashSet<IBaseDescriptor>());
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        /// <summary>
        /// The file holds the splits of its content itself.
        /// </summary>
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return new IAutosarProjectFile[] { this };
        }

        /// <inheritdoc/>
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            this.InternalFireStructureChanged(this);
        }

        private static BaseElement? FindNamedChild(BaseElement parent, string shortName)
        {
            var pending = new Queue<BaseElement>(parent.Children);
            while (pending.Count > 0)
            {
                var child = pending.Dequeue();
                if (child.IsDeleted)
                {
                    continue;
                }
                if (child is IAmNamedUniquely named && !string.IsNullOrEmpty(named.ShortName.Value))
                {
                    if (named.ShortName.Value == shortName)
                    {
                        return child;
                    }
                    continue;
                }
                foreach (var grandChild in child.Children)
                {
                    pending.Enqueue(grandChild);
                }
            }
            return null;
        }

        private void EndDelay()
        {
            this.delayDepth--;
            if (this.delayDepth == 0)
            {
                this.TargetResolveResumed?.Invoke(this, EventArgs.Empty);
            }
        }

        private sealed class DelayScope : IDisposable
        {
            private AutosarProjectFile? file;

            public DelayScope(AutosarProjectFile file)
            {
                this.file = file;
            }

            public void Dispose()
            {
                var owner = this.file;
                this.file = null;
                owner?.EndDelay();
            }
        }
    }
}
