using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units
{

    /// <summary>
    /// This element serves as a container for PHYSICAL-DIMENSION elements (identifiables of category PHYSICAL_DIMENSION) and any elements derived from it.
    ///
    /// Tags: atp.recommendedPackage=PhysicalDimensionMappingSetS</summary>
        [DataContract(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextID(101, 700, 441)]
    public class PhysicalDimensionMappingSet : ARElement, IPhysicalDimensionMappingSet
    {
        /// <summary>
        /// The constructor. Do not use it, please. It is only for internal purposes!
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        public PhysicalDimensionMappingSet(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// The default name of instances of this class.
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        private static string DefaultName => "PhysicalDimensionMappingSet";

        /// <summary>
        /// The constructor. Do not use it, please. It is only for internal purposes!
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        public PhysicalDimensionMappingSet(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// The copy constructor. Do not use it, please. It is only for internal purposes!
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        protected PhysicalDimensionMappingSet(PhysicalDimensionMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base((ARElement) source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Returns a list descriptor of aggregated  of category .
        /// Aggregation Kind= aggregated
        /// Stereotype= atpSplitable
        /// Upper Multiplicity= *
        /// Default XML Element= PHYSICAL-DIMENSION-MAPPING
        ///  Disable split attribute= False
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IPhysicalDimensionMapping> PhysicalDimensionMappings
        {
            get
            {
                physicalDimensionMappingsDescriptor = physicalDimensionMappingsDescriptor ?? new CreateableListDescriptor<IPhysicalDimensionMapping, PhysicalDimensionMapping>();
                if (!physicalDimensionMappingsDescriptor.IsInitialized)
                {
                    physicalDimensionMappingsDescriptor.Initialize(this, PhysicalDimensionMappingsStatic, () => new PhysicalDimensionMapping(this), true, 0x00, 0xFF, false);
                }

                return physicalDimensionMappingsDescriptor;
            }
        }

        /// <summary>
        /// Returns a static descriptor of aggregated  of category .
        /// Aggregation Kind= aggregated
        /// Stereotype= atpSplitable
        /// Upper Multiplicity= *
        /// Default XML Element= PHYSICAL-DIMENSION-MAPPING
        ///  Disable split attribute= False
        ///
        ///</summary>
    [GeneratedCode("AR", "")]
        public static IListDescriptorStatic PhysicalDimensionMappingsStatic => PhysicalDimensionMappingSetStatic.PhysicalDimensionMappings ??= new ListDescriptorStatic("PhysicalDimensionMappings");

    [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new PhysicalDimensionMappingSet(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement serializationNode;

            var numberOfMultiElems = 0;
            if ((serializationNode = node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-MAPPINGS")) != null)
            {
                numberOfMultiElems = clearNonSplits ? 0 : PhysicalDimensionMappings.Count;
                foreach (var child in serializationNode.Elements(serializationNode.Name.Namespace + "PHYSICAL-DIMENSION-MAPPING"))
                {
                    if (PhysicalDimensionMappings.Count == numberOfMultiElems)
                    {
                        ((PhysicalDimensionMapping) PhysicalDimensionMappings.AddNew(false)).ReadFromXml(child, ref atElement, protocol);
                    }
                    else
                    {
                        ((PhysicalDimensionMapping) PhysicalDimensionMappings.ElementAt(numberOfMultiElems)).ReadFromXml(child, ref atElement, protocol);
                    }

                    numberOfMultiElems++;
                }
            }

            while (clearNonSplits && PhysicalDimensionMappings.Count > numberOfMultiElems)
            {
                PhysicalDimensionMappings.Last().Delete();
            }
        }

    [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            {
                var tempKeyList = new HashSet<IBaseDescriptor>();
                FillSplitKeyList(tempKeyList);
                splitKeyList = tempKeyList;
            }

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (PhysicalDimensionMappings.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("PHYSICAL-DIMENSION-MAPPINGS");
                foreach (var child in PhysicalDimensionMappings)
                {
                    writer.WriteStartElement("PHYSICAL-DIMENSION-MAPPING");
                    (child).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(PhysicalDimensionMappings))
            {
                PhysicalDimensionMappings.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("PHYSICAL-DIMENSION-MAPPINGS"))
            {
                XElement serializationNode;
                if ((serializationNode = node.Element(node.Name.Namespace + "PHYSICAL-DIMENSION-MAPPINGS")) != null)
                {
                    return !serializationNode.IsEmpty;
                }
            }

            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(PhysicalDimensionMappings) && PhysicalDimensionMappings.Any();
        }

        public static new string ParseSplitKey(ARObject owner, XElement node)
        {
            var retVal = string.Empty;
            string val;
            if (!string.IsNullOrEmpty((val = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value)))
            {
                retVal = val;
            }

            if (!string.IsNullOrEmpty((val = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value)))
            {
                retVal += "," + val;
            }

            return retVal;
        }

        public override string SplitKey()
        {
            var retVal = string.Empty;
            string val;
            if (!string.IsNullOrEmpty((val = ShortName.Value)))
            {
                retVal = val;
            }

            if (!string.IsNullOrEmpty((val = VariationPoint.Value?.ShortLabel.Value)))
            {
                retVal += "," + val;
            }

            return retVal;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            (VariationPoint.Value as ARObject)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var retVal04 = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
            {
                if (VariationPoint.Value != null)
                {
                    retVal04.Add(VariationPoint.Value.ShortLabel);
                }
            }

            return retVal04;
        }

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IPhysicalDimensionMapping, PhysicalDimensionMapping> physicalDimensionMappingsDescriptor;

    }
}
