using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container for the single mode declaration mappings. For each pair of NPIM and SPIM one ModeDeclarationMapping shall
    /// exist.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 408)]
    public class ModeDeclarationMappingSet
        : ARElement
        , IModeDeclarationMappingSet
    {
        #region ModeDeclarationMappings

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IModeDeclarationMapping, ModeDeclarationMapping>
            modeDeclarationMappingsDescriptor;

        #endregion ModeDeclarationMappings

        #region ModeDeclarationMappings

        [GeneratedCode("AR", "")]
        public ModeDeclarationMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ModeDeclarationMappingSet"; }
        }

        [GeneratedCode("AR", "")]
        public ModeDeclarationMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
            // Do nothing here
        }

        [GeneratedCode("AR", "")]
        protected ModeDeclarationMappingSet(ModeDeclarationMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
            // Do nothing here
        }

        /// <summary>
        /// Returns an ICreateableListDescriptor to access the collection of ModeDeclarationMappings.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeDeclarationMapping> ModeDeclarationMappings
        {
            get
            {
                modeDeclarationMappingsDescriptor = modeDeclarationMappingsDescriptor ??
                                                    new CreateableListDescriptor<IModeDeclarationMapping, ModeDeclarationMapping>();
                if (!modeDeclarationMappingsDescriptor.IsInitialized)
                {
                    modeDeclarationMappingsDescriptor.Initialize(
                        this,
                        ModeDeclarationMappingsStatic,
                        () => new ModeDeclarationMapping(ElementNameHelper.CreateNewDefaultName(this, "ModeDeclarationMapping", null), this),
                        true,
                        0,
                        255,
                        false,
                        null,
                        null,
                        null,
                        null);
                }
                return modeDeclarationMappingsDescriptor;
            }
        }

        /// <summary>
        /// Returns an IListDescriptorStatic needed by the AUTOSAR XML reader.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeDeclarationMappingsStatic
        {
            get
            {
                return ModeDeclarationMappingSetStatic.ModeDeclarationMappings ??
                       (ModeDeclarationMappingSetStatic.ModeDeclarationMappings = new ListDescriptorStatic("ModeDeclarationMappings"));
            }
        }

        #endregion ModeDeclarationMappings

        #region ICopyableElement Members

        /// <summary>
        /// Creates an instance of the ModeDeclarationMappingSet for a copy call.
        /// </summary>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The copy protocol used to save the original - copy relationship.</param>
        /// <returns>The created ModeDeclarationMappingSet instance.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ModeDeclarationMappingSet(this, newOwner, copyProtocol);
        }

        #endregion ICopyableElement Members

        #region IAutosarReadable Members

        /// <summary>
        /// Reads a ModeDeclarationMappingSet from an AUTOSAR node.
        /// </summary>
        /// <param name="node">The root node of the XElement tree.</param>
        /// <param name="atElement">The current position in the XElement list.</param>
        /// <param name="protocol">The XmlReadProtocol instance used to translate the strings.</param>
        /// <param name="clearNonSplits"> Flag to clear non split properties or not</param>
        /// <exception cref="AutosarReadErrorException"></exception>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement = atElement + 1;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var oldIndex = 0;
            var tempNode = node.Element(node.Name.Namespace + "MODE-DECLARATION-MAPPINGS");
            if (tempNode != null)
            {
                var referrablesDictionary = ReferrablesDictionary.InitializeReferrable(ModeDeclarationMappings);
                var index = 0;
                foreach (var childNode in tempNode.Elements(tempNode.Name.Namespace + "MODE-DECLARATION-MAPPING"))
                {
                    var shortname = childNode.Element(childNode.Name.Namespace + "SHORT-NAME").Value;
                    var newNode = referrablesDictionary.TryGetByKey(shortname, ref oldIndex);
                    if (newNode == null)
                    {
                        newNode = (ARObject)ModeDeclarationMappings.AddNew(false);
                        ((IIdentifiable)newNode).Uuid.Set(null);
                        referrablesDictionary.AddReferrable((IReferrable)newNode);
                    }
                    newNode.TouchedByXmlRead = true;
                    newNode.ReadFromXml(childNode, ref atElement, protocol);
                    if ((index != oldIndex) && (!ModeDeclarationMappings.IsDefaultSorting) && ModeDeclarationMappings.TryMove((ModeDeclarationMapping)newNode, index))
                    {
                        referrablesDictionary.Move(oldIndex, index);
                    }

                    index++;
                }
            }

            if (clearNonSplits)
            {
                ModeDeclarationMappings.DeleteUntouched();
            }
        }

        #endregion IAutosarReadable Members

        #region IAutosarWritable Members

        /// <summary>
        /// Writes a ModeDeclarationMappingSet to AUTOSAR XML.
        /// </summary>
        /// <param name="writer">The current XmlWriter instance.</param>
        /// <param name="autosarProjectFile">The current AUTOSAR project file.</param>
        /// <param name="writeNonSplits">Should the entities that need no associated files be written from this XmlWriter.</param>
        /// <param name="splitKeyList">A list which contains the items found in the partial file; for referenced entities which are no sub-entities.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = (autosarProjectFile == null) || (MainSplitCarrierRef.Value == autosarProjectFile) || (!IsSplitable);
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((ModeDeclarationMappings.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("MODE-DECLARATION-MAPPINGS");
                foreach (var information in ModeDeclarationMappings)
                {
                    writer.WriteStartElement("MODE-DECLARATION-MAPPING");
                    information.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }
        #endregion IAutosarWritable Members

        #region AtpSplittable Members

        /// <inheritdoc/>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <inheritdoc/>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(ModeDeclarationMappings))
            {
                ModeDeclarationMappings.Clear();
            }
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("MODE-DECLARATION-MAPPINGS"))
            {
                var modeDeclarationMappings = node.Element(node.Name.Namespace + "MODE-DECLARATION-MAPPINGS");
                if (modeDeclarationMappings != null)
                {
                    return !modeDeclarationMappings.IsEmpty;
                }
            }
            return false;
        }

        /// <inheritdoc/>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            return !splitKeyList.Contains(ModeDeclarationMappings) && ModeDeclarationMappings.Any();
        }

        /// <summary>
        /// Parses split key of ModeDeclarationMappingSet.
        /// </summary>
        /// <param name="owner">Owner of ModeDeclarationMappingSet.</param>
        /// <param name="node">XElement of ModeDeclarationMappingSet.</param>
        /// <returns>Returns parsed split key as string.</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            var shortNameOfUser = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(shortNameOfUser))
            {
                splitKey = shortNameOfUser;
            }
            var shortLabelVariationPointOfUser = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(shortLabelVariationPointOfUser))
            {
                splitKey += $",{shortLabelVariationPointOfUser}";
            }

            return splitKey;
        }

        /// <summary>
        /// Generates split key of ModeDeclarationMappingSet.
        /// </summary>
        /// <returns>Returns generated split key as string.</returns>
        public override string SplitKey()
        {
            var splitKey = string.Empty;
            if (!string.IsNullOrEmpty(ShortName.Value))
            {
                splitKey = ShortName.Value;
            }
            var shortLabelVariationPointOfUser = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(shortLabelVariationPointOfUser))
            {
                splitKey += $",{shortLabelVariationPointOfUser}";
            }

            return splitKey;
        }

        /// <inheritdoc/>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            ((ARObject)(object)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <inheritdoc/>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var splitKeyDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                splitKeyDescriptors.Add(VariationPoint.Value.ShortLabel);
            }
            return splitKeyDescriptors;
        }
        #endregion AtpSplittable Members
    }
}
