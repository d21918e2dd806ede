using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using DomElement = System.Xml.Linq.XElement;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// Class containing stack memory consumption data determined during measuring.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 344)]
    public class MeasuredStackUsage
        :
        StackUsage,
        IMeasuredStackUsage,
        IStackUsage
    {
        /// <summary>
        /// Creates a new element with default element name and the specified owner
        /// </summary>
        /// <param name = "owner">The element's owner</param>
        [GeneratedCode("AR", "")]
        public MeasuredStackUsage(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "MeasuredStackUsage"; }
        }

        /// <summary>
        /// Creates a new element with the specified name and owner
        /// </summary>
        /// <param name = "name">The element's short name</param>
        /// <param name = "owner">The element's owner</param>
        [GeneratedCode("AR", "")]
        public MeasuredStackUsage(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a new element with the properties of the source element for copying
        /// </summary>
        /// <param name = "source">The element to copy</param>
        /// <param name = "newOwner">The element's new owner</param>
        /// <param name = "copyProtocol">Copy specific settings</param>
        [GeneratedCode("AR", "")]
        protected MeasuredStackUsage(MeasuredStackUsage source, IBaseElement newOwner,
            ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
        #region Properties

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<Nullable<uint>> averageMemoryConsumptionDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<uint>> AverageMemoryConsumption
        {
            get
            {
                averageMemoryConsumptionDescriptor = averageMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<Nullable<uint>>();
                if (!averageMemoryConsumptionDescriptor.IsInitialized)
                {
                    averageMemoryConsumptionDescriptor.Initialize(this, AverageMemoryConsumptionStatic, true, false);
                }
                return averageMemoryConsumptionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AverageMemoryConsumptionStatic
        {
            get
            {
                return MeasuredStackUsageStatic.AverageMemoryConsumption ??
                       (MeasuredStackUsageStatic.AverageMemoryConsumption =
                           new PrimitiveDescriptorStatic("AverageMemoryConsumption"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<Nullable<uint>> maximumMemoryConsumptionDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<uint>> MaximumMemoryConsumption
        {
            get
            {
                maximumMemoryConsumptionDescriptor = maximumMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<Nullable<uint>>();
                if (!maximumMemoryConsumptionDescriptor.IsInitialized)
                {
                    maximumMemoryConsumptionDescriptor.Initialize(this, MaximumMemoryConsumptionStatic, true, false);
                }
                return maximumMemoryConsumptionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaximumMemoryConsumptionStatic
        {
            get
            {
                return MeasuredStackUsageStatic.MaximumMemoryConsumption ??
                       (MeasuredStackUsageStatic.MaximumMemoryConsumption =
                           new PrimitiveDescriptorStatic("MaximumMemoryConsumption"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<Nullable<uint>> minimumMemoryConsumptionDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<Nullable<uint>> MinimumMemoryConsumption
        {
            get
            {
                minimumMemoryConsumptionDescriptor = minimumMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<Nullable<uint>>();
                if (!minimumMemoryConsumptionDescriptor.IsInitialized)
                {
                    minimumMemoryConsumptionDescriptor.Initialize(this, MinimumMemoryConsumptionStatic, true, false);
                }
                return minimumMemoryConsumptionDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MinimumMemoryConsumptionStatic
        {
            get
            {
                return MeasuredStackUsageStatic.MinimumMemoryConsumption ??
                       (MeasuredStackUsageStatic.MinimumMemoryConsumption =
                           new PrimitiveDescriptorStatic("MinimumMemoryConsumption"));
            }
        }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<string> testPatternDescriptor;

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> TestPattern
        {
            get
            {
                testPatternDescriptor = testPatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!testPatternDescriptor.IsInitialized)
                {
                    testPatternDescriptor.Initialize(this, TestPatternStatic, true, false);
                }
                return testPatternDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic TestPatternStatic
        {
            get
            {
                return MeasuredStackUsageStatic.TestPattern ??
                       (MeasuredStackUsageStatic.TestPattern =
                           new PrimitiveDescriptorStatic("TestPattern"));
            }
        }
        #endregion

        #region XML

        /// <summary>
        ///  Creates a copy of the element with the properties the source element outlines.
        /// </summary>
        /// <param name = "newOwner">The new element's owner</param>
        /// <param name = "copyProtocol">Copy specific settings</param>
        /// <returns>Returns a copy of this element with the specified owner 
        /// and copy specific settings</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner,
            ICopyProtocol copyProtocol )
        {
            return new MeasuredStackUsage(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads element from an XML document at the current position
        /// </summary>
        /// <param name = "node">The XML node referring to the current element</param>
        /// <param name = "atElement">Index of the next element to read from the
        /// elements list set by the "geElementsList" method.</param>
        /// <param name = "protocol">Read specific settings</param>
        /// <param name = "clearNonSplits">Whether to delete non split properties or not.</param>
        public override void ReadFromXml(DomElement node, ref uint atElement,
            XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            DomElement childNode;

            if ((childNode = node.Element(node.Name.Namespace + "AVERAGE-MEMORY-CONSUMPTION")) != null)
            {
                AverageMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                AverageMemoryConsumption.Set(null);
            }

            if ((childNode = node.Element(node.Name.Namespace + "MAXIMUM-MEMORY-CONSUMPTION")) != null)
            {
                MaximumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                MaximumMemoryConsumption.Set(null);
            }

            if ((childNode = node.Element(node.Name.Namespace + "MINIMUM-MEMORY-CONSUMPTION")) != null)
            {
                MinimumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                MinimumMemoryConsumption.Set(null);
            }

            if ((childNode = node.Element(node.Name.Namespace + "TEST-PATTERN")) != null)
            {
                TestPattern.Set(childNode.Value == string.Empty ? null: childNode.Value);
            }
            else if (clearNonSplits)
            {
                TestPattern.Set(null);
            }
        }

        /// <summary>
        /// Writes element to an XML document at the current position.
        /// </summary>
        /// <param name = "writer">The XML writer to which to write the data.</param>
        /// <param name="autosarProjectFile">The autosar project file that owns this element.</param>
        /// <param name = "writeNonSplits">Whether to write non split properties or not.</param>
        /// <param name = "splitKeyList">
        /// List of split key child nodes that need to be written to the file.This is used when \n 
        /// splitting is enabled.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null ||
                             MainSplitCarrierRef.Value == autosarProjectFile ||
                             !IsSplitable;

            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.AverageMemoryConsumption.Value != null & writeNonSplits)
            {
                writer.WriteElementString("AVERAGE-MEMORY-CONSUMPTION", this.AverageMemoryConsumption.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.MaximumMemoryConsumption.Value != null & writeNonSplits)
            {
                writer.WriteElementString("MAXIMUM-MEMORY-CONSUMPTION", this.MaximumMemoryConsumption.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.MinimumMemoryConsumption.Value != null & writeNonSplits)
            {
                writer.WriteElementString("MINIMUM-MEMORY-CONSUMPTION", this.MinimumMemoryConsumption.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (!(string.IsNullOrEmpty(this.TestPattern.Value)))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TestPattern)))
                {
                    writer.WriteElementString("TEST-PATTERN", this.TestPattern.Value);
                }
            }
        }

        /// <summary>
        /// This method is used to fill the list of split keys.
        /// </summary>
        /// <param name="splitKeyList">List of split keys to fill.</param>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            //<SPLIT-KEY> definition for MeasuredStackUsage 
            splitKeyList.Add(this.ShortName);
            //<SPLIT-KEY> definition for MeasuredStackUsage 
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Deletes non split child properties and all child elements
        /// </summary>
        /// <param name="splitKeyList">List of non split properties/elements for which no delete is required</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);


            //For primitive properties
            if (!splitKeyList.Contains(this.AverageMemoryConsumption)) this.AverageMemoryConsumption.Set(null);
            if (!splitKeyList.Contains(this.MaximumMemoryConsumption)) this.MaximumMemoryConsumption.Set(null);
            if (!splitKeyList.Contains(this.MinimumMemoryConsumption)) this.MinimumMemoryConsumption.Set(null);
            if (!splitKeyList.Contains(this.TestPattern)) this.TestPattern.Set(null);
        }

        protected override bool HasNonSplits(DomElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains("AVERAGE-MEMORY-CONSUMPTION") || node.Element(node.Name.Namespace + "AVERAGE-MEMORY-CONSUMPTION") == null) && 
                (splitKeyList.Contains("MAXIMUM-MEMORY-CONSUMPTION") || node.Element(node.Name.Namespace + "MAXIMUM-MEMORY-CONSUMPTION") == null) && 
                (splitKeyList.Contains("MINIMUM-MEMORY-CONSUMPTION") || node.Element(node.Name.Namespace + "MINIMUM-MEMORY-CONSUMPTION") == null) && 
                (splitKeyList.Contains("TEST-PATTERN") || node.Element(node.Name.Namespace + "TEST-PATTERN") == null))
            {
                return false;
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if ((splitKeyList.Contains(this.AverageMemoryConsumption) || this.AverageMemoryConsumption.Value == null) && 
                (splitKeyList.Contains(this.MaximumMemoryConsumption) || this.MaximumMemoryConsumption.Value == null) && 
                (splitKeyList.Contains(this.MinimumMemoryConsumption) || this.MinimumMemoryConsumption.Value == null) && 
                (splitKeyList.Contains(this.TestPattern) || this.TestPattern.Value == null))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the node and returns the split key.
        /// </summary>
        /// <param name="owner">element owner for starting search of the referenced involved elements</param>
        /// <param name="node">Xml preview of the element</param>
        /// <returns>Basically the values of the named split keys. if any value is missing
        /// an empty string is returned. if all of the split keys have no value then an empty string is returned.</returns>
        public static string ParseSplitKey(ARObject owner, DomElement node)
        {
            string splitKey = string.Empty;
            string splitKeyTemp;

            //read split key ShortName
            string shortNameContent = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            splitKeyTemp = shortNameContent;
            if (!(string.IsNullOrEmpty(shortNameContent)))
            {
                splitKey = splitKeyTemp;
            }

            //Read split key VariationPoint
            string variationPointShortLabelContent = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            splitKeyTemp = variationPointShortLabelContent;
            if (!(string.IsNullOrEmpty(variationPointShortLabelContent)))
            {
                splitKey = splitKey + "," + splitKeyTemp;
            }

            return splitKey;
        }

        /// <summary>
        /// Returns the split key for the element.
        /// </summary>
        /// <returns>Basically the values of the named split keys concatenated by ",".</returns>
        public override string SplitKey()
        {
            string splitKey = string.Empty;
            string splitKeyTemp;

            //read split key ShortNameValue
            string shortName = ShortName.Value;
            splitKeyTemp = shortName ;
            if (!string.IsNullOrEmpty(shortName))
            {
                splitKey = splitKeyTemp;
            }

            //Read split key VariationPoint
            string variationPointShortLabel = VariationPoint.Value?.ShortLabel.Value;
            splitKeyTemp = variationPointShortLabel;
            if (!string.IsNullOrEmpty(variationPointShortLabel))
            {
                splitKey = splitKey + "," + splitKeyTemp;
            }

            return splitKey;
        }
        #endregion

        #region Special Handling

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> splitKeyNotifications = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null) splitKeyNotifications.Add(this.VariationPoint.Value.ShortLabel);

            return splitKeyNotifications;
        }
        #endregion
    }
}
