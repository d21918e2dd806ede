/*
 * Models a package whose persisted content, after that of Identifiable, is three slots: the list
 * of elements, the list of sub-packages, and REFERENCE-BASES kept as raw XML text. Each is exposed
 * through a lazily cached descriptor that reads and writes through the static accessors. Those
 * accessors go through the ORM state manager whenever one is attached. XML is read and written in
 * a fixed order: identifiable content, REFERENCE-BASES, ELEMENTS, AR-PACKAGES. Elements are
 * created from their tag by the elements descriptor, and sub-packages by the default-name
 * constructor. A memberwise clone starts with empty element and sub-package lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.ARPackageDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.Entities.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A package of the AUTOSAR model: after its identifiable content it holds its REFERENCE-BASES
    /// (kept as their XML text), its ELEMENTS, each created from its ARXML tag
    /// (<see cref="PackageElementRegistry"/>), and its sub-packages (AR-PACKAGES).
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public partial class ARPackage : Identifiable, IARPackage
    {
        /// <summary>
        /// Offset of this class's three slots after the fields of Identifiable: elements at +0,
        /// arPackages at +1, referenceBases at +2. With 10 inherited fields, they are fields 10, 11
        /// and 12, and the managed count is 13.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount = 3;

        /// <summary>
        /// The package's own element list; a new package starts with it empty.
        /// </summary>
        private IList<PackageableElement> elements = new List<PackageableElement>();
        private IList<ARPackage> arPackages = new List<ARPackage>();
        /// <summary>
        /// Null when the package has no REFERENCE-BASES; otherwise holds that element's XML text.
        /// </summary>
        private string referenceBases;

        [TransientField]
        private IElementsDescriptor elementsDescriptor;

        [TransientField]
        private ICreateableListDescriptor<IARPackage> arPackagesDescriptor;

        [TransientField]
        private IPrimitiveDescriptor<string> referenceBasesXmlDescriptor;

        static ARPackage()
        {
            // Identifiable's managed count is read first, because every field number of this class
            // is derived from it.
            OpenAccessEnhancedInheritedFieldCount = Identifiable.OpenAccessEnhancedGetManagedFieldCount();
            const System.Reflection.BindingFlags Fields = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The entries are listed in slot order. The referenceBases field is registered under
            // the property name ReferenceBasesXml, not under its own field name.
            var fields = new[]
            {
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARPackage).GetField("elements", Fields), false, false, false, "Elements"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARPackage).GetField("arPackages", Fields), false, false, false, "ArPackages"),
                new PersistentClassesRegistry.RegistryFieldInfo(typeof(ARPackage).GetField("referenceBases", Fields), false, true, false, "ReferenceBasesXml"),
            };
            PersistentClassesRegistry.RegisterType(typeof(ARPackage), null, fields, typeof(Identifiable), () => new ARPackage());
        }

        [Obsolete("Only ORM purposes")]
        protected ARPackage()
        {
        }

        /// <summary>A new package with a default name in <paramref name="owner"/>.</summary>
        public ARPackage(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, "ARPackage"), owner)
        {
        }

        public ARPackage(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        protected ARPackage(ARPackage source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>The ELEMENTS of the package.</summary>
        [UncheckedGetter]
        public IElementsDescriptor Elements
        {
            get
            {
                // The nested ElementsDescriptor is used instead of a plain list descriptor, so
                // that elements can be created by their ARXML tag.
                return this.elementsDescriptor ?? (this.elementsDescriptor = new ElementsDescriptor(
                    "Elements", this, owner => OpenAccessEnhancedGetelements((ARPackage)owner)));
            }
        }

        /// <summary>The sub-packages (AR-PACKAGES).</summary>
        [UncheckedGetter]
        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                // Each new sub-package is created through the default-name constructor, so AddNew
                // needs no name.
                return this.arPackagesDescriptor ?? (this.arPackagesDescriptor = new CreateableListDescriptor<IARPackage, ARPackage>(
                    "ArPackages", this, owner => OpenAccessEnhancedGetarPackages((ARPackage)owner), owner => new ARPackage(owner), new CreateableListDescriptor<IARPackage, ARPackage>.Checks(), true));
            }
        }

        /// <summary>The REFERENCE-BASES element as XML text; null if there is none.</summary>
        [UncheckedGetter]
        public IPrimitiveDescriptor<string> ReferenceBasesXml
        {
            get
            {
                // The getter and setter call the static accessors, so an attached state manager
                // takes part in every read and change.
                return this.referenceBasesXmlDescriptor ?? (this.referenceBasesXmlDescriptor = new PrimitiveDescriptor<string>(
                    "ReferenceBasesXml", this, owner => OpenAccessEnhancedGetreferenceBases((ARPackage)owner), (owner, value) => OpenAccessEnhancedSetreferenceBases((ARPackage)owner, value), new PrimitiveDescriptor<string>.Checks(), false, false));
            }
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ARPackage(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XmlReader reader, IdentifiableHeader header)
        {
            // The reader only moves forward, so the parts are read in the order they appear in
            // ARXML, which is also the order WriteToXml emits them.
            base.ReadFromXml(reader, header);
            OpenAccessEnhancedSetreferenceBases(this, XmlFragment.ReadIfPresent(reader, "REFERENCE-BASES"));
            // For each child tag the elements descriptor tries to add a new element; when the
            // check fails, the factory returns null instead of an element.
            IdentifiableListXml.Read(reader, "ELEMENTS", this.Elements, tag => this.Elements.TryAddNew(tag, out IPackageableElement element) ? (Identifiable)element : null);
            ReadArPackages(reader, this.ArPackages);
        }

        public override void WriteToXml(XmlWriter writer)
        {
            base.WriteToXml(writer);
            // Written right after the identifiable content, matching the read order; the text may
            // be null when the package had no REFERENCE-BASES.
            XmlFragment.Write(writer, OpenAccessEnhancedGetreferenceBases(this));
            IdentifiableListXml.Write(writer, "ELEMENTS", OpenAccessEnhancedGetelements(this));
            IdentifiableListXml.Write(writer, "AR-PACKAGES", OpenAccessEnhancedGetarPackages(this));
        }

        /// <summary>Reads the AR-PACKAGES of a package or of the AUTOSAR root into <paramref name="packages"/>.</summary>
        internal static void ReadArPackages(XmlReader reader, ICreateableListDescriptor<IARPackage> packages)
        {
            // Only the AR-PACKAGE tag creates a new package, and every other tag yields null. The
            // method is shared with the AUTOSAR root, which keeps its packages in the same kind of
            // descriptor.
            IdentifiableListXml.Read(reader, "AR-PACKAGES", packages, tag => tag == "AR-PACKAGE" ? (Identifiable)packages.AddNew() : null);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<PackageableElement> OpenAccessEnhancedGetelements(ARPackage owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The list getters ignore the flags: they read directly when no state manager exists
            // or the slot is loaded.
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 0))
            {
                return owner.elements;
            }

            return (IList<PackageableElement>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner.elements);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ARPackage> OpenAccessEnhancedGetarPackages(ARPackage owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 1))
            {
                return owner.arPackages;
            }

            return (IList<ARPackage>)stateManager.GetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner.arPackages);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetreferenceBases(ARPackage owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // The string getter also reads directly when the flags are zero or negative.
            if (owner.OpenAccessEnhancedFlags <= 0 || stateManager == null || stateManager.IsLoaded(owner, OpenAccessEnhancedInheritedFieldCount + 2))
            {
                return owner.referenceBases;
            }

            return stateManager.GetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.referenceBases);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreferenceBases(ARPackage owner, string value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            // Writes directly when the flags are zero or no state manager is attached; otherwise
            // the state manager receives the old and the new text.
            if (owner.OpenAccessEnhancedFlags == 0 || stateManager == null)
            {
                owner.referenceBases = value;
                return;
            }

            stateManager.SetStringField(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner.referenceBases, value);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Classes deriving from ARPackage start their slots right after referenceBases.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Slots 0 to 2 belong to this class; any other number is passed to Identifiable.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.elements = (IList<PackageableElement>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this.arPackages = (IList<ARPackage>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    this.referenceBases = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirrors the replace switch for the same three slots.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.elements);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this.arPackages);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.referenceBases);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldNumber);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            var clone = (ARPackage)base.OpenAccessEnhancedMemberwiseClone();
            // The new lists keep the clone from sharing the source's element and sub-package list
            // instances.
            clone.elements = new List<PackageableElement>();
            clone.arPackages = new List<ARPackage>();
            return clone;
        }
    }
}
