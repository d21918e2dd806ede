using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using AdminDataElement = torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData.AdminData;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure
{
    /// <summary>
    /// The root of an AUTOSAR model: the content of the AUTOSAR element of an ARXML document. A project file
    /// owns the root (<c>new AutosarProjectFile(fileName, file => new Autosar(file))</c>), reads the document
    /// into it and writes it back; the root element itself (namespace, schema location) is the file's.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Autosar : ARObject, IAutosar
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IAdminData, AdminDataElement> adminDataDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock> introductionDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IARPackage, ARPackage> arPackagesDescriptor;

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private XElement fileInfoComment;

        /// <summary>
        /// Initializes a new root owned by <paramref name="owner"/>, usually the project file.
        /// </summary>
        public Autosar(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new root as a copy of <paramref name="source"/>.
        /// </summary>
        protected Autosar(Autosar source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
            fileInfoComment = source.fileInfoComment == null ? null : new XElement(source.fileInfoComment);
        }

        /// <summary>
        /// Gets whether the root is a plain AUTOSAR model; a root of a more special kind (an ECU configuration)
        /// overrides it.
        /// </summary>
        public virtual bool IsAUTOSAR => GetType() == typeof(Autosar);

        /// <summary>
        /// Gets the administrative data of the model (ADMIN-DATA).
        /// </summary>
        public ICreateablePropertyDescriptor<IAdminData> AdminData
        {
            get
            {
                adminDataDescriptor = adminDataDescriptor ?? new CreateablePropertyDescriptor<IAdminData, AdminDataElement>();
                if (!adminDataDescriptor.IsInitialized)
                {
                    adminDataDescriptor.Initialize(this, AdminDataStatic, () => new AdminDataElement(this));
                }
                return adminDataDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="AdminData"/>.
        /// </summary>
        public static IPropertyDescriptorStatic AdminDataStatic =>
            AutosarStatic.AdminData ?? (AutosarStatic.AdminData = new PropertyDescriptorStatic("AdminData"));

        /// <summary>
        /// Gets the introduction of the model (INTRODUCTION).
        /// </summary>
        public ICreateablePropertyDescriptor<IDocumentationBlock> Introduction
        {
            get
            {
                introductionDescriptor = introductionDescriptor ?? new CreateablePropertyDescriptor<IDocumentationBlock, DocumentationBlock>();
                if (!introductionDescriptor.IsInitialized)
                {
                    introductionDescriptor.Initialize(this, IntroductionStatic, () => new DocumentationBlock(this));
                }
                return introductionDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="Introduction"/>.
        /// </summary>
        public static IPropertyDescriptorStatic IntroductionStatic =>
            AutosarStatic.Introduction ?? (AutosarStatic.Introduction = new PropertyDescriptorStatic("Introduction"));

        /// <summary>
        /// Gets the top-level packages (AR-PACKAGES).
        /// </summary>
        public ICreateableListDescriptor<IARPackage> ArPackages
        {
            get
            {
                arPackagesDescriptor = arPackagesDescriptor ?? new CreateableListDescriptor<IARPackage, ARPackage>();
                if (!arPackagesDescriptor.IsInitialized)
                {
                    arPackagesDescriptor.Initialize(this, ArPackagesStatic, () => new ARPackage(this), true, 0, byte.MaxValue, true);
                }
                return arPackagesDescriptor;
            }
        }

        /// <summary>
        /// Gets the static descriptor of <see cref="ArPackages"/>.
        /// </summary>
        public static IListDescriptorStatic ArPackagesStatic =>
            AutosarStatic.ArPackages ?? (AutosarStatic.ArPackages = new ListDescriptorStatic("ArPackages"));

        /// <summary>
        /// Gets the list descriptors whose children are split carriers of their own.
        /// </summary>
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors => base.SplittableListDescriptors.Concat(new IBaseDescriptor[] { ArPackages });

        /// <summary>
        /// Reads the content of the AUTOSAR element: FILE-INFO-COMMENT, ADMIN-DATA, INTRODUCTION and AR-PACKAGES.
        /// A package already in the model with the same short name is read again, so that several files add up.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var ns = node.Name.Namespace;
            XElement child;
            fileInfoComment = node.Element(ns + "FILE-INFO-COMMENT") is XElement comment ? new XElement(comment) : fileInfoComment;
            if ((child = node.Element(ns + "ADMIN-DATA")) != null)
            {
                (AdminData.Value ?? AdminData.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            if ((child = node.Element(ns + "INTRODUCTION")) != null)
            {
                (Introduction.Value ?? Introduction.SetNew(false)).ReadFromXml(child, ref atElement, protocol);
            }
            foreach (var packageNode in node.Element(ns + "AR-PACKAGES")?.Elements(ns + "AR-PACKAGE") ?? Enumerable.Empty<XElement>())
            {
                var shortName = packageNode.Element(ns + "SHORT-NAME")?.Value.Trim();
                var package = ArPackages.FirstOrDefault(p => p.ShortName.Value == shortName) ?? ArPackages.AddNew(false);
                package.ReadFromXml(packageNode, ref atElement, protocol);
            }
        }

        /// <summary>
        /// Writes the content of the AUTOSAR element into the open root element.
        /// </summary>
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList = null)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            fileInfoComment?.WriteTo(writer);
            if (AdminData.Value != null)
            {
                writer.WriteStartElement("ADMIN-DATA");
                AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (Introduction.Value != null)
            {
                writer.WriteStartElement("INTRODUCTION");
                Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
            if (ArPackages.Count > 0)
            {
                writer.WriteStartElement("AR-PACKAGES");
                foreach (var package in ArPackages.Where(p => ARPackage.BelongsToFile(p, autosarProjectFile)))
                {
                    writer.WriteStartElement("AR-PACKAGE");
                    package.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
