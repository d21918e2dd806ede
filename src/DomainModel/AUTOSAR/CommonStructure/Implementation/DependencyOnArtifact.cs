namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using AUTOSAR;
    using EntityFoundation;
    using EntityFoundation.Core;
    using EntityFoundation.EntityDescriptors;
    using EntityFoundation.FoundationAttributes;
    using ARObject = torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ARObject;


    /// <summary>
    /// The action definition that has to be triggered when the referenced artifact has changed and can thus affect the result of the current action.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 332)]
    public partial class DependencyOnArtifact : Identifiable, ISerialize2Autosar, IDependencyOnArtifact
    {
        /// <summary> The registry key for migration related SDs.</summary>
        private const string SdMigrationMarkerForAutosarEngineeringObject = "SdAutosarEngineeringObject_A105B4D3-107D-49C9-94D3-3CBBB7E5F937_";

        /// <summary>
        /// Note: do not check by display category, as the used ZalmeRa data base contains the wrong category and label.
        /// So check only the label and the file extension.
        /// </summary>
        private const string DsFxpRequiredArtifactName = "dsfxp_h_Library";

        /// <summary>
        /// The label and the file extension have to match.
        /// </summary>
        private const string DsFxpRequiredArtifactLabel = "dsfxp.h";

        #region IDependencyOnArtifact Members

        /// <summary>
        /// Store the already read ADT within an sub migration SD.
        /// </summary>
        public void Store()
        {
            if (ArtifactDescriptor.Value != null && ArtifactDescriptor.Value.EngineeringObjectFileUris.Any())
            {
                var sdForMigration = this.CreateSdForMigration(this.CreateSdgForMigration(), SdMigrationMarkerForAutosarEngineeringObject);
                var uris = new System.Xml.Linq.XDocument();
                var element = new System.Xml.Linq.XElement("DependencyOnArtifact");
                foreach (var uri in ArtifactDescriptor.Value.EngineeringObjectFileUris)
                {
                    var optionMapping = new System.Xml.Linq.XElement("Path")
                    {
                        Value = uri
                    };
                    element.Add(optionMapping);
                }

                uris.Add(element);
                sdForMigration.Value.Set(uris.ToString());
            }
        }

        /// <summary>
        /// Restore the ADT from an sub migration SD.
        /// </summary>
        public void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory)
        {
            var specialData = this.GetMigrationSdsFromElement().FirstOrDefault(sd => sd.S.Value == SdMigrationMarkerForAutosarEngineeringObject);
            if (specialData != null)
            {
                var xmlDocument = System.Xml.Linq.XDocument.Parse(specialData.Value.Value);
                if (xmlDocument.Root != null)
                {
                    var paths = xmlDocument.Root.Elements("Path");
                    foreach (var path in paths)
                    {
                        this.ArtifactDescriptor.Value.EngineeringObjectFileUris.Add(path.Value);
                    }
                }
            }
        }

        public bool IsDsFxp()
        {
            var theAdt = this.ArtifactDescriptor.Value;
            if (this.ShortName.Value == DsFxpRequiredArtifactName)
            {
                return theAdt?.ShortLabel.Value == DsFxpRequiredArtifactLabel;
            }
            return false;
        }

        public bool IsDsFxpPriorVEcuFormat30()
        {
            if (!this.IsDsFxp())
            {
                return false;
            }
            var theAdt = this.ArtifactDescriptor.Value;
            return (theAdt.RevisionLabels.Count == 0) && ((theAdt.EngineeringObjectFileUris.Count == 0) || ((theAdt.EngineeringObjectFileUris.Count == 1) && (theAdt.EngineeringObjectFileUris.FirstOrDefault().EndsWith(DsFxpFileUri, StringComparison.InvariantCultureIgnoreCase))));
        }

        public bool IsIdentical(IDependencyOnArtifact other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            
            if (this.ShortName.Value != other.ShortName.Value)
            {
                return false;
            }

            var adt = ArtifactDescriptor.Value;
            var otherAdt = other.ArtifactDescriptor.Value;
            if ((adt == null) && (otherAdt == null))
            {
                return true;
            }
            if ((adt == null) || (otherAdt == null))
            {
                return false;
            }

            if ((adt.ShortLabel.Value != otherAdt.ShortLabel.Value) ||
                (adt.Category.Value != otherAdt.Category.Value) ||
                (adt.Domain.Value != otherAdt.Domain.Value) ||
                (adt.GetRevisionLabel() != otherAdt.GetRevisionLabel()))
            {
                return false;
            }

            if (adt.EngineeringObjectFileUris.Count != otherAdt.EngineeringObjectFileUris.Count)
            {
                return false;
            }

            return adt.EngineeringObjectFileUris.OrderBy(x => x).SequenceEqual(otherAdt.EngineeringObjectFileUris.OrderBy(x => x));
        }

        #endregion

        #region Ctors
        /// <summary> Create an element of type DependencyOnArtifact with the given owner .</summary>
        /// <remarks>Use this constructor when you need an element with auto generated element name depending on the owner to add it to its owner.</remarks>
        /// <param name="owner">The element that should be the owner of the new created element.</param>
        [GeneratedCode("AR", "")]
        public DependencyOnArtifact(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>The default name to be used when creating a instance of <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.DependencyOnArtifact" /></summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName => "DependencyOnArtifact";

        /// <summary> Create an element of type DependencyOnArtifact with the given owner and the given name.</summary>
        /// <remarks>Use this constructor when you need an element with explicit element name to add it to its owner.</remarks>
        /// <param name="name">The name of the new created element.</param>
        /// <param name="owner">The element that should be the owner of the new created element.</param>
        [GeneratedCode("AR", "")]
        public DependencyOnArtifact(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>Create a copy of the given original <see cref="torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.DependencyOnArtifact" /> instance.</summary>
        /// <param name="source">The source element that should be copied.</param>
        /// <param name="newOwner">The owner of this copied element.</param>
        /// <param name="copyProtocol">The copyProtocol that was used to copy the source element.</param>
        [GeneratedCode("AR", "")]
        protected DependencyOnArtifact(DependencyOnArtifact source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion Ctors

        #region Properties
        /// <summary> Descriptor for Artifact </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject> artifactDescriptorDescriptor;

        /// <summary> Descriptor for Artifact </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IAutosarEngineeringObject> ArtifactDescriptor
        {
            get
            {
                this.artifactDescriptorDescriptor = this.artifactDescriptorDescriptor ?? new CreateablePropertyDescriptor<IAutosarEngineeringObject, AutosarEngineeringObject>();
                if (!this.artifactDescriptorDescriptor.IsInitialized)
                {
                    this.artifactDescriptorDescriptor.Initialize(this, ArtifactDescriptorStatic, () => new AutosarEngineeringObject(this), true, false, null, null);
                }

                return this.artifactDescriptorDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic ArtifactDescriptorStatic => DependencyOnArtifactStatic.ArtifactDescriptor ?? (DependencyOnArtifactStatic.ArtifactDescriptor = new PropertyDescriptorStatic("ArtifactDescriptor"));

        /// <summary> Descriptor for Usages </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<DependencyUsageEnum> usagesDescriptor;

        /// <summary> Descriptor for Usages </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<DependencyUsageEnum> Usages
        {
            get
            {
                this.usagesDescriptor = this.usagesDescriptor ?? new PrimitiveListDescriptor<DependencyUsageEnum>();
                if (!this.usagesDescriptor.IsInitialized)
                {
                    this.usagesDescriptor.Initialize(this, UsagesStatic, true, 0, 255, false, null, null, null, null);
                }

                return this.usagesDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IPrimitiveListDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IPrimitiveListDescriptorStatic.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic UsagesStatic => DependencyOnArtifactStatic.Usages ?? (DependencyOnArtifactStatic.Usages = new PrimitiveListDescriptorStatic("Usages"));

        /// <summary> Descriptor for Variation Point </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        /// <summary> Descriptor for Variation Point </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this), true, false, null, null);
                }

                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic => DependencyOnArtifactStatic.VariationPoint ?? (DependencyOnArtifactStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));

        #endregion Properties

        #region Methods
        /// <summary>
        /// Creates a copy of this element and its sub-elements. Must be overridden in every copyable class.
        /// </summary>
        /// <param name="newOwner">The element that will get the new element as child element.</param>
        /// <param name="copyProtocol">The copy protocol that stores already copied elements, see <see cref="ICopyProtocol"/> for details.</param>
        /// <returns>Returns the copy of this element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DependencyOnArtifact(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// This method is used to read the Xml and stores the content recursive in its element structure.
        /// </summary>
        /// <param name="node">The current node.</param>
        /// <param name="atElement">The number of the current element for read progress calculation.</param>
        /// <param name="protocol">The read protocol.</param>
        /// <param name="clearNonSplits">False when splits should not be cleared before the read process.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // find a main split carrier or store this one in protocol as main split (ensures read also w/o formatter)
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement child;

            // read element ARTIFACT-DESCRIPTOR
            if ((child = node.Element(node.Name.Namespace + "ARTIFACT-DESCRIPTOR")) != null)
            {
                if (this.ArtifactDescriptor.Value == null)
                {
                    // Make the decision about typed & untyped here by signaling construction type.
                    // Special attributes at IPropertyDescriptor<T>: source metamodel typed vs source metamodel untyped (-> target AUTOSAR typed or untyped)
                    ArtifactDescriptor.SetNew(false);
                }
                ((ARObject)this.ArtifactDescriptor.Value).ReadFromXml(child, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && this.ArtifactDescriptor.Value != null)
                {
                    this.ArtifactDescriptor.Clear();
                }
            }

            if (clearNonSplits)
            {
                this.Usages.Clear();
            }

            // read ATTRIBUTE USAGES
            if ((child = node.Element(node.Name.Namespace + "USAGES")) != null)
            {
                foreach (var subnode in child.Elements(child.Name.Namespace + "USAGE"))
                {
                    switch (subnode.Value)
                    {
                        case "BUILD":
                            this.Usages.Add(DependencyUsageEnum.BUILD);
                            break;
                        case "CODEGENERATION":
                            this.Usages.Add(DependencyUsageEnum.CODEGENERATION);
                            break;
                        case "COMPILE":
                            this.Usages.Add(DependencyUsageEnum.COMPILE);
                            break;
                        case "EXECUTE":
                            this.Usages.Add(DependencyUsageEnum.EXECUTE);
                            break;
                        case "LINK":
                            this.Usages.Add(DependencyUsageEnum.LINK);
                            break;
                    }
                }
            }

            // read element VARIATION-POINT
            if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    // Make the decision about typed & untyped here by signaling construction type.
                    // Special attributes at IPropertyDescriptor<T>: source metamodel typed vs source metamodel untyped (-> target AUTOSAR typed or untyped)
                    VariationPoint.SetNew(false);
                }
                ((ARObject)this.VariationPoint.Value).ReadFromXml(child, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && this.VariationPoint.Value != null)
                {
                    this.VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Write the Xml-Representation of this element and its childs to the Xml Writer.
        /// </summary>
        /// <param name="writer">The Xml-Writer that is used to output the Xml-representation.</param>
        /// <param name="autosarProjectFile">If not null, only the part in this file must be written, otherwise elements can be in any file.</param>
        /// <param name="writeNonSplits">True when all nonSplits and splits shall be written, false for only splits.</param>
        /// <param name="splitKeyList">A list of all splits of this element. This set is created by this method.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = ((autosarProjectFile == null) || 
                (this.MainSplitCarrierRef.Value == autosarProjectFile) ||
                !this.IsSplitable);

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.ArtifactDescriptor.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(ArtifactDescriptor) == true))
                {
                    writer.WriteStartElement("ARTIFACT-DESCRIPTOR");
                    ((ARObject)this.ArtifactDescriptor.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }

            if ((this.Usages.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("USAGES");
                foreach (var usages in this.Usages)
                {
                    switch (usages)
                    {
                        case DependencyUsageEnum.BUILD:
                            writer.WriteElementString("USAGE", "BUILD");
                            break;
                        case DependencyUsageEnum.CODEGENERATION:
                            writer.WriteElementString("USAGE", "CODEGENERATION");
                            break;
                        case DependencyUsageEnum.COMPILE:
                            writer.WriteElementString("USAGE", "COMPILE");
                            break;
                        case DependencyUsageEnum.EXECUTE:
                            writer.WriteElementString("USAGE", "EXECUTE");
                            break;
                        case DependencyUsageEnum.LINK:
                            writer.WriteElementString("USAGE", "LINK");
                            break;
                    }
                }
                writer.WriteEndElement();
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList?.Contains(VariationPoint) == true))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((ARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        #endregion Methods

        #region Splittable Members

        /// <summary> Descriptor for AUTOSAR Project File Refs </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary> Descriptor for AUTOSAR Project File Refs </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IListDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IListDescriptorStatic.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic => DependencyOnArtifactStatic.AutosarProjectFileRefs ?? (DependencyOnArtifactStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));

        /// <summary> Descriptor for ActiveSplitCarrierRef </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic => DependencyOnArtifactStatic.ActiveSplitCarrierRef ?? (DependencyOnArtifactStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));

        /// <summary> Descriptor for MainSplitCarrierRef </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary> Descriptor for MainSplitCarrierRef </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, base.CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic => DependencyOnArtifactStatic.MainSplitCarrierRef ?? (DependencyOnArtifactStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));

        /// <summary> Descriptor for ReadableSplitKey, read-only!, dynamic, but not persistable </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IReadOnlyPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IReadOnlyPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic => DependencyOnArtifactStatic.ReadableSplitKey ?? (DependencyOnArtifactStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));

        /// <summary> Descriptor for UniqueAutosarProjectFileAssignment, read-only!, dynamic, but not persistable </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary> Descriptor for UniqueAutosarProjectFileAssignment, read-only!, dynamic, but not persistable </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false, null);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// With this property it is possible to access the static descriptor information.
        /// This may be necessary, e. g. to call methods "GetXYZ" in applications without having an element instance available.
        /// Furthermore, the IReadOnlyPropertyDescriptorStatic interface contains the Name property as a string which can be used in algorithms, e. g. to identify the corresponding descriptor.
        /// A description of XXXStatic can be found in the documentation of IReadOnlyPropertyDescriptorStatic.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic => CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));

        /// <summary>
        /// Returns all IAutosarProjectFiles owning Splits of this SplittableElement.
        /// Returns an empty sequence if no files are owning a split, i.e. as long as the element is temporary.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return (this.AutosarProjectFileRefs.Any() || !this.IsSplitable)
                ? this.AutosarProjectFileRefs // return quickly if split is owned or for non-splittable elements
                : base.GetAutosarProjectFileRefs(); // falls back to the owner chain
        }

        /// <summary>
        /// Returns true if there is only one IAutosarProjectFile assigned.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return this.AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
        }

        /// <summary>
        /// Returns true if and only if the an IAutosarProjectFile owns a Split of this SplittableElement.
        /// </summary>
        /// <param name="file">An IAutosarProjectFile to which this element might belong.</param>
        /// <returns>True if the given project file contains a reference to this element, false otherwise.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves element from source project file to target project file.
        /// </summary>
        /// <param name="source">The source autosar project file.</param>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Checks whether element can be moved to target IProject file.
        /// </summary>
        /// <param name="source">The source autosar project file.</param>
        /// <param name="target">The target autosar project file.</param>
        /// <returns>Whether the element can be moved.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves the split from an unknown project file to this IAutosarProjectFile.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks whether an element can be moved to target IProject file.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        /// <returns>Whether the element can be moved.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Add the same split to another IAutosarProjectFile.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Check whether the same split to another IAutosarProjectFile.
        /// </summary>
        /// <param name="target">The target autosar project file.</param>
        /// <returns>Whether the element can be added.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Returns the IAutosarProjectFile of a parent Splittable element, or creates a new one that will contain this element.
        /// </summary>
        /// <returns>The Autosar Project File the element is assigned to. Project File is a new one, if no parent Spittable element exists.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Reference to a ISplitCarrier object owning this element, e.g. a AUTOSAR container.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier => Owner as ISplitCarrier;

        /// <summary>
        /// This method is for internal use only!
        /// WARNING: does not fire events, does not remove from current AUTOSAR project file, does not reorder main split carrier!
        /// </summary>
        /// <param name="target">New target IAutosarProjectFile of this element.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// This method is for internal use only!
        /// WARNING: does not fire events, does not remove from current AUTOSAR project file, does not reorder main split carrier!
        /// </summary>
        /// <param name="target">Record to delete all IAutosarProjectFiles.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Returns all IAutosarProjectFiles owning Splits of this SplittableElement.
        /// WARNING: This includes stale references!
        /// </summary>
        /// <returns>Collection of IAutosarProjectFile containing all references.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Will be called when a splittable element is assigned to an AutosarProjectFile.
        /// If this is a splittable element, maintains references from this element to its projects.
        /// </summary>
        /// <param name="suppressEvent">True, if no event must be raised.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Internal method to Delete an element. Must be overridden if deletion is implemented.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            // Notify main split carrier and associated splits
            // Besides the instance where this is called, there may be other instances that are also still assigned to this project file (e.g. copies or deep copies).
            // This will not be adequately considered by other algorithms (e.g. deleting empty split carriers).
            foreach (var projectFile in this.GetAutosarProjectFileRefs())
            {
               projectFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }
            
            // now really delete all references
            base.DeleteElement();
        }

        /// <summary>
        /// Will be called after a deep copy. Subclasses may overwrite this method to do special deep copy processing.
        /// </summary>
        /// <param name="copyProtocol">Algorithm independent information about details of the deep copy.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            // After copy, this element is not assigned to any AUTOSAR project file. 
            // Without this clear-call, the new element would be attached to the AUTOSAR project file of the original element.
            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Tries to set the owner of the that element to the specified one and returns a result.
        /// </summary>
        /// <param name="value">The specified element that should be the owner of this element.</param>
        /// <returns>The result.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if ((this.Owner != null) && this.IsSplitable)
            {
                // Store all related Autosar project files to be able to add new splits after move operation
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Ensures that the current structure
        /// is propagated to all containing
        /// AUTOSAR project files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }

        #endregion Splittable Members

        #region SplitCarrier Members

        /// <summary>
        /// Deletes all non-split properties of a loaded SplitCarrier element.
        /// </summary>
        /// <param name="splitKeyList">The key list of contained splits.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(ArtifactDescriptor))
            {
                this.ArtifactDescriptor.Clear();
            }

            if (!splitKeyList.Contains(this.Usages))
            {
                this.Usages.Clear();
            }

            if (!splitKeyList.Contains(VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Checks if the given XML DOM node contains any non-split properties.
        /// </summary>
        /// <param name="node">The XML DOM node.</param>
        /// <param name="splitKeyList">The key list of contained splits.</param>
        /// <returns>Return true if the node has non-split properties, otherwise false.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((!splitKeyList.Contains("ARTIFACT-DESCRIPTOR") && (node.Element(node.Name.Namespace + "ARTIFACT-DESCRIPTOR") != null)) ||
                    (!splitKeyList.Contains("USAGES") && (node.Element(node.Name.Namespace + "USAGES") is var child_USAGES && (child_USAGES != null) && !child_USAGES.IsEmpty)) ||
                    (!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the element has any non-split properties.
        /// </summary>
        /// <param name="splitKeyList">The set of key properties.</param>
        /// <returns>Returns true if the element has non-split properties and false otherwise.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.ArtifactDescriptor) && (this.ArtifactDescriptor.Value != null) ||
                    !splitKeyList.Contains(this.Usages) && this.Usages.Any() ||
                    !splitKeyList.Contains(this.VariationPoint) && (this.VariationPoint.Value != null))
            {
                return true;
            }

            return false;
        }

        #endregion SplitCarrier Members

        #region Split Members

        /// <summary>
        /// Indicates whether the element is splitable.
        /// The default is false.
        /// </summary>
        public override bool IsSplitable => this.Owner is BaseElement base2 && base2.IsSplitable;

        /// <summary>
        /// Complete the list of key properties.
        /// </summary>
        /// <param name="splitKeyList">The list of keys to be completed.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Parses an XML DOM node to return the SplitKey of the element.
        /// </summary>
        /// <param name="owner">An AutosarObject used for checking validity.</param>
        /// <param name="node">The XML DOM node that represents the element.</param>
        /// <returns>Returns the SplitKey of the element.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            var splitKey = string.Empty;

            var shortName = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = shortName;
            }

            var shortLabel_VARIATION_POINT = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabel_VARIATION_POINT))
            {
                splitKey += "," + shortLabel_VARIATION_POINT;
            }

            return splitKey;
        }

        /// <summary>
        /// Returns the SplitKey of this DependencyOnArtifact.
        /// </summary>
        /// <returns>Returns the SplitKey of this DependencyOnArtifact.</returns>
        public override string SplitKey()
        {
            var splitKey = string.Empty;

            if (!string.IsNullOrEmpty(this.ShortName.Value))
            {
                splitKey = this.ShortName.Value;
            }

            if (!string.IsNullOrEmpty(this.VariationPoint.Value?.ShortLabel.Value))
            {
                splitKey += "," + this.VariationPoint.Value.ShortLabel.Value;
            }

            return splitKey;
        }

        /// <summary>
        /// Do non-split specific stuff here, e.g. clear non-split children.
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)this.VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// Returns the descriptors that are key properties used to create the SplitKey.
        /// A change notification ensures that the SplitKey is updated if any of the descriptors has changed.
        /// </summary>
        /// <returns>Returns the descriptors that are key properties used to create the SplitKey.</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var descriptorList = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                descriptorList.Add(this.VariationPoint.Value.ShortLabel);
            }

            return descriptorList;
        }
        #endregion Split Members
        private static readonly string DsFxpFileUri = $@"{Path.DirectorySeparatorChar}dsfxp.h";
    }
}
