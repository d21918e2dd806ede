/*
 * Reads and writes an AR-PACKAGE node of ARXML: its REFERENCE-BASES, its ELEMENTS and its nested
 * AR-PACKAGES. A static registry maps each XML tag to a factory and each element class back to its
 * tag. Reading uses that registry to turn known children into model elements and to keep unknown
 * children as raw XML. Writing uses it to choose the tag for each element. Unknown children live
 * in ElementsContent next to the model elements, in document order, and each is marked with the
 * project file it was read from. A read replaces only what came from the same file, and a write
 * emits only what belongs to the target file, so several split files can share one package.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A package of an AUTOSAR model (AR-PACKAGE): its elements (ELEMENTS) and sub-packages (AR-PACKAGES).
    /// The package creates each element from its XML tag through the classes registered with
    /// <see cref="RegisterElement{T}"/>; the elements of other classes are kept as they were read.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class ARPackage : CollectableElement, IARPackage
    {
        /// <summary>
        /// Base name that ElementNameHelper turns into a new default short name when a package is
        /// created without a name.
        /// </summary>
        private const string DefaultName = "ARPackage";

        /// <summary>
        /// Key under which the raw XML of unknown children is stored in the mixed content; reading
        /// and removing those entries must use the same key.
        /// </summary>
        private const string UnknownElement = "MixedContent";

        /// <summary>
        /// Maps an XML tag to the factory that creates the element. The lock on this dictionary
        /// also guards ElementTags, so the two maps are always updated together.
        /// </summary>
        private static readonly Dictionary<string, Func<BaseElement, PackageableElement>> ElementFactories =
            new Dictionary<string, Func<BaseElement, PackageableElement>>();

        /// <summary>
        /// Reverse map from element class to XML tag. Writing uses it to name each element, and
        /// reading uses it to match an existing element's class against the tag being read.
        /// </summary>
        private static readonly Dictionary<Type, string> ElementTags = new Dictionary<Type, string>();

        /// <summary>
        /// Registers the element classes of the model with their XML tags.
        /// </summary>
        static ARPackage()
        {
            // A tag listed here is created as a model element when read; any other tag under
            // ELEMENTS is kept as raw XML. RegisterElement can add more tags after this
            // constructor has run.
            RegisterElement("APPLICATION-ARRAY-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationArrayDataType(owner));
            RegisterElement("APPLICATION-PRIMITIVE-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationPrimitiveDataType(owner));
            RegisterElement("APPLICATION-RECORD-DATA-TYPE", owner => new SWComponentTemplate.Datatype.ApplicationRecordDataType(owner));
            RegisterElement("CLIENT-SERVER-INTERFACE", owner => new SWComponentTemplate.PortInterface.ClientServerInterface(owner));
            RegisterElement("COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ComplexDeviceDriverSwComponentType(owner));
            RegisterElement("COMPOSITION-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Composition.CompositionSwComponentType(owner));
            RegisterElement("COMPU-METHOD", owner => new AsamHdo.ComputationMethod.CompuMethod(owner));
            RegisterElement("CONSTANT-SPECIFICATION", owner => new CommonStructure.Constants.ConstantSpecification(owner));
            RegisterElement("CONSTANT-SPECIFICATION-MAPPING-SET", owner => new CommonStructure.Constants.ConstantSpecificationMappingSet(owner));
            RegisterElement("CRYPTO-CERTIFICATE-INTERFACE", owner => new AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoCertificateInterface(owner));
            RegisterElement("CRYPTO-KEY-SLOT-INTERFACE", owner => new AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoKeySlotInterface(owner));
            RegisterElement("CRYPTO-PROVIDER-INTERFACE", owner => new AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoProviderInterface(owner));
            RegisterElement("CRYPTO-TRUST-MASTER-INTERFACE", owner => new AdaptivePlatform.ApplicationDesign.CryptoDesign.CryptoTrustMasterInterface(owner));
            RegisterElement("DATA-CONSTR", owner => new AsamHdo.Constraints.DataConstr(owner));
            RegisterElement("DATA-TYPE-MAPPING-SET", owner => new SWComponentTemplate.Datatype.DataTypeMappingSet(owner));
            RegisterElement("IMPLEMENTATION-DATA-TYPE", owner => new CommonStructure.ImplementationDataTypes.ImplementationDataType(owner));
            RegisterElement("INTERPOLATION-ROUTINE-MAPPING-SET", owner => new SWComponentTemplate.MeasurementAndCalibration.InterpolationRoutineMappingSet(owner));
            RegisterElement("MC-FUNCTION", owner => new CommonStructure.MeasurementCalibrationSupport.McFunction(owner));
            RegisterElement("MODE-DECLARATION-GROUP", owner => new CommonStructure.ModeDeclaration.ModeDeclarationGroup(owner));
            RegisterElement("MODE-DECLARATION-MAPPING-SET", owner => new SWComponentTemplate.PortInterface.ModeDeclarationMappingSet(owner));
            RegisterElement("MODE-SWITCH-INTERFACE", owner => new SWComponentTemplate.PortInterface.ModeSwitchInterface(owner));
            RegisterElement("NV-BLOCK-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.NvBlockSwComponentType(owner));
            RegisterElement("NV-DATA-INTERFACE", owner => new SWComponentTemplate.PortInterface.NvDataInterface(owner));
            RegisterElement("PARAMETER-INTERFACE", owner => new SWComponentTemplate.PortInterface.ParameterInterface(owner));
            RegisterElement("PARAMETER-SW-COMPONENT-TYPE", owner => new SWComponentTemplate.Components.ParameterSwComponentType(owner));
            RegisterElement("PHYSICAL-DIMENSION", owner => new AsamHdo.Units.PhysicalDimension(owner));
            RegisterElement("PHYSICAL-DIMENSION-MAPPING-SET", owner => new AsamHdo.Units.PhysicalDimensionMappingSet(owner));
            RegisterElement("PORT-INTERFACE-MAPPING-SET", owner => new SWComponentTemplate.PortInterface.PortInterfaceMappingSet(owner));
            RegisterElement("RAPID-PROTOTYPING-SCENARIO", owner => new SWComponentTemplate.RPTScenario.RapidPrototypingScenario(owner));
            RegisterElement("SENDER-RECEIVER-INTERFACE", owner => new SWComponentTemplate.PortInterface.SenderReceiverInterface(owner));
            RegisterElement("SW-ADDR-METHOD", owner => new DataDictionary.SwAddrMethod(owner));
            RegisterElement("SW-BASE-TYPE", owner => new AsamHdo.BaseTypes.SwBaseType(owner));
            RegisterElement("SW-RECORD-LAYOUT", owner => new DataDictionary.SwRecordLayout(owner));
            RegisterElement("SW-SYSTEMCONST", owner => new DataDictionary.SwSystemconst(owner));
            RegisterElement("SWC-IMPLEMENTATION", owner => new SWComponentTemplate.SwcImplementation.SwcImplementation(owner));
            RegisterElement("TRIGGER-INTERFACE", owner => new SWComponentTemplate.PortInterface.TriggerInterface(owner));
            RegisterElement("UNIT", owner => new AsamHdo.Units.Unit(owner));
            RegisterElement("UNIT-GROUP", owner => new AsamHdo.Units.UnitGroup(owner));
        }




        /// <summary>
        /// Created lazily by the Elements getter; the other descriptor fields below follow the same
        /// pattern.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private ElementsDescriptor elementsDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

        /// <summary>
        /// Holds the ELEMENTS content in document order: model elements together with raw XElement
        /// entries for unknown tags.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private MixedContentDescriptor elementsContentDescriptor;

        /// <summary>
        /// REFERENCE-BASES is kept as an XML copy and is never parsed. It is written back only with
        /// the package's non-split content.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private XElement referenceBases;

        /// <summary>
        /// Initializes a new package with a new default name, owned by <paramref name="owner"/>.
        /// </summary>
        public ARPackage(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new package with the given short name, owned by <paramref name="owner"/>.
        /// </summary>
        public ARPackage(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new package as a copy of <paramref name="source"/>.
        /// </summary>
        protected ARPackage(ARPackage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            // The XElement copy constructor makes a deep copy, so the source package and its copy
            // never share one node.
            referenceBases = source.referenceBases == null ? null : new XElement(source.referenceBases);
        }

        /// <summary>
        /// Gets the elements of the package (ELEMENTS).
        /// </summary>
        public ARPackageDescriptors.IElementsDescriptor Elements
        {
            get
            {
                // The field can hold a descriptor that is not initialized yet, so creation and
                // initialization are checked separately.
                elementsDescriptor = elementsDescriptor ?? new ElementsDescriptor();
                if (!elementsDescriptor.IsInitialized)
                {
                    // The last argument gives the list access to ElementsContent. Writing walks
                    // ElementsContent, not Elements, so model elements reach the output only
                    // through that shared content.
                    elementsDescriptor.Initialize(this, ElementsStatic, true, 0, byte.MaxValue, true, () => ElementsContent);
                }
                return elementsDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Elements"/>.
        /// </summary>
        public static IListDescriptorStatic ElementsStatic => ARPackageStatic.Elements ?? (ARPackageStatic.Elements = new ListDescriptorStatic("Elements"));

        /// <summary>
        /// Gets the sub-packages (AR-PACKAGES).
        /// </summary>
        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                arPackagesDescriptor = arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
                if (!arPackagesDescriptor.IsInitialized)
                {
                    // Each new sub-package is owned by this package and gets a default name from
                    // the single-argument constructor.
                    arPackagesDescriptor.Initialize(this, ArPackagesStatic, () => new ARPackage(this), true, 0, byte.MaxValue, true);
                }
                return arPackagesDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ArPackages"/>.
        /// </summary>
        public static IListDescriptorStatic ArPackagesStatic => ARPackageStatic.ArPackages ?? (ARPackageStatic.ArPackages = new ListDescriptorStatic("ArPackages"));

        /// <summary>
        /// Gets the content of ELEMENTS in document order: the elements of the model and, as they were read,
        /// the elements whose class the package cannot create.
        /// </summary>
        public IMixedContentDescriptor ElementsContent
        {
            get
            {
                elementsContentDescriptor = elementsContentDescriptor ?? new MixedContentDescriptor();
                if (!elementsContentDescriptor.IsInitialized)
                {
                    elementsContentDescriptor.Initialize(this, ElementsContentStatic);
                }
                return elementsContentDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ElementsContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic ElementsContentStatic =>
            ARPackageStatic.ElementsContent ?? (ARPackageStatic.ElementsContent = new MixedContentDescriptorStatic("ElementsContent"));

        /// <summary>
        /// Gets the list descriptors whose children are split carriers of their own.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                // Adds to whatever the base class lists. Children of both Elements and ArPackages
                // can be split across project files.
                foreach (var descriptor in base.SplittableListDescriptors)
                {
                    yield return descriptor;
                }
                yield return Elements;
                yield return ArPackages;
            }
        }

        /// <summary>
        /// Lets a package create the elements of an element class from their XML tag.
        /// </summary>
        /// <typeparam name="T">The element class.</typeparam>
        /// <param name="tag">The XML tag of the class, e.g. <c>SW-ADDR-METHOD</c>.</param>
        /// <param name="create">Creates a new element owned by the given package.</param>
        public static void RegisterElement<T>(string tag, Func<BaseElement, T> create)
            where T : PackageableElement
        {
            // The indexer overwrites earlier entries, so registering a tag again replaces its
            // factory, and registering a class again replaces its tag.
            lock (ElementFactories)
            {
                ElementFactories[tag] = create;
                ElementTags[typeof(T)] = tag;
            }
        }

        /// <summary>
        /// Gets the XML tag of an element class, or null if the class is not registered.
        /// </summary>
        public static string GetElementTag(Type elementType)
        {
            lock (ElementFactories)
            {
                // Looks up the exact runtime type. A subclass of a registered class gets null
                // unless it is registered itself.
                return ElementTags.TryGetValue(elementType, out var tag) ? tag : null;
            }
        }

        private static Func<BaseElement, PackageableElement> GetElementFactory(string tag)
        {
            lock (ElementFactories)
            {
                // A null result means the tag is unknown. ReadFromXml then keeps the child as raw
                // XML, and CheckAddNew reports an error.
                return ElementFactories.TryGetValue(tag, out var create) ? create : null;
            }
        }

        /// <summary>
        /// Reads REFERENCE-BASES, ELEMENTS and AR-PACKAGES after the content of the identifiable. An element or
        /// sub-package already in the package with the same short name (and class) is read again.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The protocol decides whether non-split content is cleared, whatever value the caller
            // passed in.
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            // When the node has no REFERENCE-BASES, the earlier value stays, so reading a split
            // file without it does not erase what another file supplied.
            referenceBases = node.Element(ns + "REFERENCE-BASES") is XElement bases ? new XElement(bases) : referenceBases;
            var elements = node.Element(ns + "ELEMENTS");
            // Before the children are read, raw entries annotated with the file now being read are
            // removed. Reading a file again therefore replaces its own unknown elements, while
            // those of other files stay.
            if (elements != null)
            {
                ((MixedContentDescriptor)ElementsContent).RemoveEntries(UnknownElement, entry => (entry as XElement)?.Annotation<IAutosarProjectFile>() == protocol.AutosarProjectFile);
                foreach (var child in elements.Elements())
                {
                    // The lookup uses only the local name; the namespace plays no part in choosing
                    // a factory.
                    var tag = child.Name.LocalName;
                    if (GetElementFactory(tag) == null)
                    {
                        // Kept with the file it is read from: only that file writes it, and only a read of that file replaces it.
                        var kept = new XElement(child);
                        // The annotation ties the raw copy to its file. WriteToXml checks it, so
                        // the copy is written only into that file, or into every write made
                        // without a file.
                        kept.AddAnnotation(protocol.AutosarProjectFile);
                        ((MixedContentDescriptor)ElementsContent).AddEntry(UnknownElement, kept);
                        continue;
                    }
                    // Null when the child has no SHORT-NAME; the value is trimmed before it is
                    // compared.
                    var shortName = child.Element(ns + "SHORT-NAME")?.Value.Trim();
                    // A match needs both the same short name and the same tag. For example, an
                    // existing SW-BASE-TYPE "uint8" does not match an incoming
                    // IMPLEMENTATION-DATA-TYPE "uint8", so a second element is created.
                    var element = Elements.FirstOrDefault(e => e.ShortName.Value == shortName && GetElementTag(e.GetType()) == tag)
                        ?? Elements.AddNew(tag, false);
                    // atElement is passed by reference, so every nested read shares one running
                    // count.
                    element.ReadFromXml(child, ref atElement, protocol);
                }
            }
            var packages = node.Element(ns + "AR-PACKAGES");
            if (packages != null)
            {
                foreach (var child in packages.Elements(ns + "AR-PACKAGE"))
                {
                    var shortName = child.Element(ns + "SHORT-NAME")?.Value.Trim();
                    // Sub-packages are matched by short name only. A package named in several
                    // split files is therefore merged into one package object.
                    var package = ArPackages.FirstOrDefault(p => p.ShortName.Value == shortName) ?? ArPackages.AddNew(false);
                    package.ReadFromXml(child, ref atElement, protocol);
                }
            }
        }

        /// <summary>
        /// Writes REFERENCE-BASES, ELEMENTS and AR-PACKAGES after the content of the identifiable.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            // The caller's value is replaced. Non-split content is written when there is no target
            // file, when the target is the package's main split carrier, or when the package is
            // not splittable.
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // A fresh set is filled by this package, so the caller's split key list never reaches
            // the base write.
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (writeNonSplits)
            {
                // Written only with non-split content, so REFERENCE-BASES appears in exactly one
                // of the split files.
                referenceBases?.WriteTo(writer);
            }
            // The test counts all content, raw entries included, before any filtering by file.
            if (ElementsContent.Count > 0)
            {
                writer.WriteStartElement("ELEMENTS");
                foreach (var entry in ElementsContent.Content)
                {
                    if (entry is XElement raw)
                    {
                        // With no target file, every raw entry is written. Otherwise only entries
                        // read from that file are written.
                        if (autosarProjectFile == null || raw.Annotation<IAutosarProjectFile>() == autosarProjectFile)
                        {
                            raw.WriteTo(writer);
                        }
                    }
                    else if (entry is IPackageableElement element && BelongsToFile(element, autosarProjectFile))
                    {
                        // The element writes only its attributes and content, so the package opens
                        // and closes the element tag taken from the registry.
                        writer.WriteStartElement(GetElementTag(element.GetType()));
                        // The package's writeNonSplits value is passed down, and each element
                        // builds its own split key list.
                        element.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
            if (ArPackages.Count > 0)
            {
                writer.WriteStartElement("AR-PACKAGES");
                // Only sub-packages that belong to the target file are written, each wrapped in
                // its own AR-PACKAGE tag.
                foreach (var package in ArPackages.Where(p => BelongsToFile(p, autosarProjectFile)))
                {
                    writer.WriteStartElement("AR-PACKAGE");
                    package.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Returns whether a child is written into the given file: a child that is not splittable always is.
        /// </summary>
        internal static bool BelongsToFile(ISplittable child, IAutosarProjectFile autosarProjectFile)
        {
            // A splittable child is checked against the file, while any other child always goes
            // into every file. For example, a splittable element held only by file A returns false
            // when file B is written.
            return autosarProjectFile == null || !child.IsSplitable || child.BelongsToAutosarProjectFile(autosarProjectFile);
        }

        /// <summary>
        /// The elements of a package, created from their XML tag.
        /// </summary>
        [DataContract(IsReference = true)]
        internal partial class ElementsDescriptor : ListDescriptor<IPackageableElement, PackageableElement>, ARPackageDescriptors.IElementsDescriptor
        {
            /// <summary>
            /// Gets one creator for each registered element class.
            /// </summary>
            public override IEnumerable<ICreationDelegate> CreateableTypes
            {
                get
                {
                    // The pairs are copied under the lock and yielded after it is released, so the
                    // lock is not held while callers iterate.
                    List<KeyValuePair<Type, string>> tags;
                    lock (ElementFactories)
                    {
                        tags = ElementTags.ToList();
                    }
                    foreach (var entry in tags)
                    {
                        // Copying the tag into a variable declared inside the loop gives each
                        // delegate its own tag.
                        var tag = entry.Value;
                        yield return new CreationDelegate(entry.Key, () => AddNew(tag, false), () => CheckAddNew(tag));
                    }
                }
            }

            /// <inheritdoc/>
            public ElementCheckResult CheckAddNew(string tag)
            {
                // An unknown tag yields a result that carries both a message and an
                // ArgumentException, built on demand.
                if (GetElementFactory(tag) == null)
                {
                    var owner = Owner;
                    return new ElementCheckResult(
                        () => GeneralTemplateClassesMessages.UnknownElement(owner, tag),
                        () => new ArgumentException(GeneralTemplateClassesMessages.UnknownElement(owner, tag).ToString(), nameof(tag)));
                }
                // A known tag goes on to the generic checks of the list.
                return CheckAddNewGeneric(null);
            }

            /// <inheritdoc/>
            public ElementCheckResult TryAddNew(string tag, out IPackageableElement value, bool configure = false)
            {
                // The factory is fetched once and used inside the creation delegate, so the
                // element is made by the registered factory for this tag.
                var create = GetElementFactory(tag);
                if (create == null)
                {
                    value = null;
                    return CheckAddNew(tag);
                }
                // Owner is the package that holds this list, so the new element is owned by that
                // package.
                return TryAddNewGeneric<PackageableElement, IPackageableElement>(() => create(Owner), null, out value, configure);
            }

            /// <inheritdoc/>
            public IPackageableElement AddNew(string tag, bool configure = false)
            {
                // Unlike TryAddNew, this method hands back no check result; a failed result goes
                // to EvaluateResultForException and the value is returned only after that call.
                BaseElement.EvaluateResultForException(TryAddNew(tag, out var value, configure));
                return value;
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType AddNewImplementationDataType(bool configure = false)
            {
                // The cast holds only while this tag stays registered with a class of the matching
                // type; the other typed methods below depend on their registrations in the same
                // way.
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes.IImplementationDataType)AddNew("IMPLEMENTATION-DATA-TYPE", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IApplicationPrimitiveDataType)AddNew("APPLICATION-PRIMITIVE-DATA-TYPE", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IDataTypeMappingSet AddNewDataTypeMappingSet(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IDataTypeMappingSet)AddNew("DATA-TYPE-MAPPING-SET", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.INvDataInterface AddNewNvDataInterface(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface.INvDataInterface)AddNew("NV-DATA-INTERFACE", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecification AddNewConstantSpecification(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecification)AddNew("CONSTANT-SPECIFICATION", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants.IConstantSpecificationMappingSet)AddNew("CONSTANT-SPECIFICATION-MAPPING-SET", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.INvBlockSwComponentType AddNewNvBlockSwComponentType(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.INvBlockSwComponentType)AddNew("NV-BLOCK-SW-COMPONENT-TYPE", configure);
            }

            /// <inheritdoc/>
            public global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation AddNewSwcImplementation(bool configure = false)
            {
                return (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation.ISwcImplementation)AddNew("SWC-IMPLEMENTATION", configure);
            }
        }
    }
}
