using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using ContextIdAttribute = torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Linq;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation
{
    /// <summary>
    /// Container containing the software-artifacts.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextId(101, 700, 350)]
    public class Code : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, ICode, System.IComparable<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IReferrable>, ISerialize2Autosar
    {
        #region AUTOSAR Migration

        private const string SdMigrationMarkerForAutosarEngineeringObject =
            "SdAutosarEngineeringObject_A105B4D3-107D-49C9-94D3-3CBBB7E5F937_";

        /// <summary>
        /// Called during migration.
        /// </summary>
        public void Store()
        {
            if (this.ArtifactDescriptors.SelectMany(a => a.EngineeringObjectFileUris).Any())
            {
                var sdForAutosarEngineerings = this.CreateSdForMigration(this.CreateSdgForMigration(), SdMigrationMarkerForAutosarEngineeringObject);

                var xDocument = new XDocument();

                XElement root;

                xDocument.Add(root = new XElement("Code"));

                foreach (var artifactDescriptor in this.ArtifactDescriptors)
                {
                    var artifactDescriptorNode = new XElement("ArtifactDescriptor");
                    root.Add(artifactDescriptorNode);

                    foreach (var fileUri in artifactDescriptor.EngineeringObjectFileUris)
                    {
                        var path = new XElement("Path") { Value = fileUri };
                        artifactDescriptorNode.Add(path);
                    }
                }

                sdForAutosarEngineerings.Value.Set(xDocument.ToString());
            }
        }

        /// <summary>
        /// Called during migration.
        /// </summary>
        /// <param name="autosarFileConverter">Converter from local migration path to ZalmeRa model path.</param>
        /// <param name="migrationExportDirectory">Model file export directory.</param>
        public void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory)
        {
            var sdForAutosarEngineerings = this.GetMigrationSdsFromElement()
                .FirstOrDefault(sd => sd.S.Value == SdMigrationMarkerForAutosarEngineeringObject);

            if (sdForAutosarEngineerings != null)
            {
                var xDocument = XDocument.Parse(sdForAutosarEngineerings.Value.Value);
                if (xDocument.Root != null)
                {
                    int engineeringObjectIndex = 0;
                    var engineeringObjects = this.ArtifactDescriptors.ToArray();

                    foreach (var artifactDescriptorNode in xDocument.Root.Elements("ArtifactDescriptor"))
                    {
                        var engineeringObject = engineeringObjects[engineeringObjectIndex];

                        foreach (var pathNode in artifactDescriptorNode.Elements("Path"))
                        {
                            engineeringObject.EngineeringObjectFileUris.Add(pathNode.Value);
                        }

                        engineeringObjectIndex++;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Code Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public Code(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "Code";
            }
        }

        /// <summary>
        /// Code Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        public Code(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Code Copy-Constructor
        /// </summary>
        [GeneratedCode("AR", "")]
        protected Code(Code source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// The engineering objects containing the artifacts.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject> ArtifactDescriptors
        {
            get
            {
                artifactDescriptorsDescriptor = artifactDescriptorsDescriptor ?? new CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AutosarEngineeringObject>();
                if (!artifactDescriptorsDescriptor.IsInitialized)
                {
                    artifactDescriptorsDescriptor.Initialize(this,
                                ArtifactDescriptorsStatic,
                                () => new torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AutosarEngineeringObject(this),
                                true,
                                0,
                                255);
                }

                return artifactDescriptorsDescriptor;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IAutosarEngineeringObject, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AutosarEngineeringObject> artifactDescriptorsDescriptor;

        /// <summary>
        /// Specific list descriptor for property ArtifactDescriptors
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ArtifactDescriptorsStatic
        {
            get
            {
                IListDescriptorStatic result = CodeStatic.ArtifactDescriptors;
                if (result == null)
                {
                    result = new ListDescriptorStatic("ArtifactDescriptors");
                    CodeStatic.ArtifactDescriptors = result;
                }
                return result;
            }
        }

        /// <summary>
        /// List of conditional AUTOSAR-References.
        /// </summary>
        [GeneratedCode("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IARListDescriptor<CodeSubtypes.ICallbackHeaderRefs> CallbackHeaderRefs
        {
            get
            {
                callbackHeaderRefsDescriptor = callbackHeaderRefsDescriptor ?? new ARListDescriptor<CodeSubtypes.ICallbackHeaderRefs>();
                if (!callbackHeaderRefsDescriptor.IsInitialized)
                {
                    callbackHeaderRefsDescriptor.Initialize(this,
                                CallbackHeaderRefsStatic,
                                true,
                                0,
                                255);
                }

                return callbackHeaderRefsDescriptor;
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARListDescriptor<CodeSubtypes.ICallbackHeaderRefs> callbackHeaderRefsDescriptor;

        /// <summary>
        /// Specific list descriptor for property CallbackHeaderRefs
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic CallbackHeaderRefsStatic
        {
            get
            {
                IListDescriptorStatic result = CodeStatic.CallbackHeaderRefs;
                if (result == null)
                {
                    result = new ListDescriptorStatic("CallbackHeaderRefs");
                    CodeStatic.CallbackHeaderRefs = result;
                }
                return result;
            }
        }

        /// <summary>
        /// Creates a copy of the current element.
        /// </summary>
        /// <param name="newOwner">The owner of the copied element.</param>
        /// <param name="copyProtocol">The protocol for copying references and splits.</param>
        /// <returns>The copy of the current element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
           return new Code(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads the properties of this element from the xml node.
        /// </summary>
        /// <param name="node">The node to read the properties from.</param>
        /// <param name="atElement">The currently processed element (just for reporting intentions).</param>
        /// <param name="protocol">Reporting protocol.</param>
        /// <param name="clearNonSplits">Shall the nonsplit containers be cleared before reading?</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            {
                int curArtifactDescriptorCount = 0;
                if (node.Element(node.Name.Namespace + "ARTIFACT-DESCRIPTORS") is {} artifactDescriptorsNode)
                {
                    curArtifactDescriptorCount = clearNonSplits ? 0 : ArtifactDescriptors.Count;
                    foreach (var engineeringObjectNode in artifactDescriptorsNode.Elements(artifactDescriptorsNode.Name.Namespace + "AUTOSAR-ENGINEERING-OBJECT"))
                    {
                        if (ArtifactDescriptors.Count == curArtifactDescriptorCount)
                        {
                            (ArtifactDescriptors.AddNew() as ARObject).ReadFromXml(engineeringObjectNode, ref atElement, protocol);
                        }
                        else
                        {
                            (ArtifactDescriptors.ElementAt(curArtifactDescriptorCount) as ARObject).ReadFromXml(engineeringObjectNode, ref atElement, protocol);
                        }
                        curArtifactDescriptorCount++;
                    }
                }
                while (clearNonSplits && (ArtifactDescriptors.Count > curArtifactDescriptorCount))
                {
                    this.ArtifactDescriptors.Last().Delete();
                }
            }
            if (clearNonSplits)
            {
                CallbackHeaderRefs.Clear();
            }
            if (node.Element(node.Name.Namespace + "CALLBACK-HEADER-REFS") is {} callbackHeaderRefsNode)
            {
                foreach (var callbackHeaderRefNode in callbackHeaderRefsNode.Elements(callbackHeaderRefsNode.Name.Namespace + "CALLBACK-HEADER-REF"))
                {
                    CallbackHeaderRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(callbackHeaderRefNode, out string path, out string type, out uint? instanceId, out string autosarVersion), path, type, instanceId, autosarVersion);
                }
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ((ArtifactDescriptors.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("ARTIFACT-DESCRIPTORS");
                foreach (var curParam in ArtifactDescriptors)
                {
                    writer.WriteStartElement("AUTOSAR-ENGINEERING-OBJECT");
                    curParam.WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }

            if (CallbackHeaderRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CallbackHeaderRefs))))
            {
                writer.WriteStartElement("CALLBACK-HEADER-REFS");
                foreach (ObjectReferenceState curRef in CallbackHeaderRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(curRef.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, curRef, "CALLBACK-HEADER-REF");
                    }
                }
                writer.WriteEndElement();
            }

        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ArtifactDescriptors))
            {
                ArtifactDescriptors.Clear();
            }
            if (!splitKeyList.Contains(CallbackHeaderRefs))
            {
                this.CallbackHeaderRefs.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("ARTIFACT-DESCRIPTORS") && node.Element(node.Name.Namespace + "ARTIFACT-DESCRIPTORS") is {} artifactDescriptorsNode && !artifactDescriptorsNode.IsEmpty)
            {
                return true;
            }
            if (!splitKeyList.Contains("CALLBACK-HEADER-REFS") && node.Element(node.Name.Namespace + "CALLBACK-HEADER-REFS") is {} callbackHeaderRefsNode)
            {
                return !callbackHeaderRefsNode.IsEmpty;
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.ArtifactDescriptors) && this.ArtifactDescriptors.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(this.CallbackHeaderRefs) && this.CallbackHeaderRefs.Any())
            {
                return true;
            }
            return false;
        }
    }
}
