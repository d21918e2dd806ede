#region Imports

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

#endregion

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants
{
    /// <summary>
    /// M2.AUTOSARTemplates.SWComponentTemplate.Constants.ConstantSpecificationMappingSet
    /// </summary>
    [ContextID(101, 700, 225)]
    [DataContract(IsReference = true)]
    public class ConstantSpecificationMappingSet : ARElement, IConstantSpecificationMappingSet
    {
        #region implementation

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        CreateableListDescriptor<IConstantSpecificationMapping, ConstantSpecificationMapping> mappingsDescriptor;

        #endregion

        #region Custom Code

        /// <summary>
        /// Search in the list of mappings if the value is the applicationConstantRef, 
        /// return the implementationConstant. 
        /// </summary>
        /// <param name="value">The from value.</param>
        /// <returns>The to value</returns>
        public IConstantSpecification TryGetMappedValue(IConstantSpecification value)
        {
            if (value == null)
            {
                return null;
            }

            foreach (var item in Mappings)
            {
                if (item.ApplConstantRef.Value == value)
                {
                    return item.ImplConstantRef.Value;
                }
            }

            return null;
        }

        #endregion

        #region constructors

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="owner">Owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        public ConstantSpecificationMappingSet(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        static string DefaultName
        {
            get
            {
                return "ConstantSpecificationMappingSet";
            }
        }

        /// <summary>
        /// Create a new instance of the class.
        /// </summary>
        /// <param name="name">Name of the new instance.</param>
        /// <param name="owner">Owner of the new instance.</param>
        [GeneratedCode("AR", "")]
        public ConstantSpecificationMappingSet(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Clone Constructor.
        /// </summary>
        /// <param name="source">Source instance.</param>
        /// <param name="newOwner">Owner of the clone.</param>
        /// <param name="copyProtocol">Provides details about nested classes which have to be copied as well.</param>
        [GeneratedCode("AR", "")]
        protected ConstantSpecificationMappingSet(ConstantSpecificationMappingSet source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets MAPPINGS aggregation list descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IConstantSpecificationMapping> Mappings
        {
            get
            {
                mappingsDescriptor = mappingsDescriptor ?? new CreateableListDescriptor<IConstantSpecificationMapping, ConstantSpecificationMapping>();
                if (!mappingsDescriptor.IsInitialized)
                {
                    mappingsDescriptor.Initialize(this, MappingsStatic, () => new ConstantSpecificationMapping(this), true, 0, 255, false);
                }

                return mappingsDescriptor;
            }
        }

        /// <summary>
        /// Gets static descriptor for MAPPINGS aggregation.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic MappingsStatic
        {
            get { return ConstantSpecificationMappingSetStatic.Mappings ?? (ConstantSpecificationMappingSetStatic.Mappings = new ListDescriptorStatic("Mappings")); }
        }

        #endregion

        #region methods

        /// <summary>
        /// Creates a copy of this element which may be owned by a different element than the original one.
        /// </summary>
        /// <param name="newOwner">The element that should become the owner of the new copy.</param>
        /// <param name="copyProtocol">Provides details about nested elements which are copied as well. 
        /// The copyProtocol should be created by the copy method during copy operations. 
        /// If null is passed a new CopyProtocol will be created.</param>
        /// <returns>The new copy of the original element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ConstantSpecificationMappingSet(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads an element's data from it's XML representation in ARXML.
        /// </summary>
        /// <param name="node">The element's XML representation as XElement.</param>
        /// <param name="atElement">For internal use only.</param>
        /// <param name="protocol">For internal use only.</param>
        /// <param name="clearNonSplits">For internal use only.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            atElement++;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            int startIndex = 0;

            XElement mappingsNode = node.Element(node.Name.Namespace + "MAPPINGS");
            if (mappingsNode != null)
            {
                startIndex = clearNonSplits ? 0 : Mappings.Count;
                foreach (XElement subNode in mappingsNode.Elements(mappingsNode.Name.Namespace + "CONSTANT-SPECIFICATION-MAPPING"))
                {
                    if (Mappings.Count == startIndex)
                    {
                        ((ARObject)Mappings.AddNew(false)).ReadFromXml(subNode, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)Mappings.ElementAt(startIndex)).ReadFromXml(subNode, ref atElement, protocol, true);
                    }

                    ++startIndex;
                }
            }

            while (clearNonSplits && Mappings.Count > startIndex)
            {
                Mappings.Last().Delete();
            }
        }

        /// <summary>
        /// Writes an element's data into an XML file.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">The AUTOSAR project file.</param>
        /// <param name="writeNonSplits">If true then attributes which do not support split files will be written.</param> 
        /// <param name="splitKeyList">List of read-only properties of subordinate class all performing split keys for this class. As all members of the split key must have the same parent, 
        /// only a list of subordinate members is required.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;

            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if ((Mappings.Count > 0) && writeNonSplits)
            {
                writer.WriteStartElement("MAPPINGS");
                foreach (IConstantSpecificationMapping element_Mappings in Mappings)
                {
                    writer.WriteStartElement("CONSTANT-SPECIFICATION-MAPPING");
                    ((IARObject)element_Mappings).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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

            if (!splitKeyList.Contains(Mappings))
            {
                Mappings.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("MAPPINGS"))
            {
                XElement subNode = node.Element(node.Name.Namespace + "MAPPINGS");
                if (subNode != null)
                {
                    return !subNode.IsEmpty;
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

            return !splitKeyList.Contains(Mappings) && Mappings.Any();
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string returnValue = String.Empty;

            string splitKey;
            if (!string.IsNullOrEmpty(splitKey = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
            {
                returnValue = splitKey;
            }

            if (!string.IsNullOrEmpty(splitKey = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
            {
                returnValue += "," + splitKey;
            }

            return returnValue;
        }

        public override string SplitKey()
        {
            string returnValue = String.Empty;

            string splitKey;
            if (!string.IsNullOrEmpty(splitKey = ShortName.Value))
            {
                returnValue = splitKey;
            }

            if (!string.IsNullOrEmpty(splitKey = VariationPoint.Value?.ShortLabel.Value))
            {
                returnValue += "," + splitKey;
            }

            return returnValue;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var returnValue = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                returnValue.Add(VariationPoint.Value.ShortLabel);
            }

            return returnValue;
        }

        #endregion
    }
}
