using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    /// <summary>
    /// AR class implementation.
    /// </summary>
    [ContextIDAttribute((ushort)101, (ushort)700, (ushort)329)]
    [DataContract(IsReference = true)]
    public class AnalyzedExecutionTime : ExecutionTime, IAnalyzedExecutionTime
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="owner">Owner of the element.</param>
        [GeneratedCode("AR", "")]
        public AnalyzedExecutionTime(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)            
        {
        }

        /// <summary>
        /// The default name for the element.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "AnalyzedExecutionTime";
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public AnalyzedExecutionTime(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor needed for the copy operation.
        /// </summary>
        [GeneratedCode("AR", "")]
        protected AnalyzedExecutionTime(AnalyzedExecutionTime source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {            
        }

#region descriptors

        [GeneratedCode("AR", "")]
        [DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> bestCaseExecutionTimeDescriptor;

        [GeneratedCode("AR", "")]
        [DataMemberAttribute(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime> worstCaseExecutionTimeDescriptor;
        
#endregion descriptors

#region properties

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> BestCaseExecutionTime
        {
            get
            {
                bestCaseExecutionTimeDescriptor = bestCaseExecutionTimeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
                if (!bestCaseExecutionTimeDescriptor.IsInitialized)
                {
                    bestCaseExecutionTimeDescriptor.Initialize(this, BestCaseExecutionTimeStatic, () => new MultidimensionalTime(this), true);
                }
                return bestCaseExecutionTimeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic BestCaseExecutionTimeStatic
        {
            get { return AnalyzedExecutionTimeStatic.BestCaseExecutionTime = AnalyzedExecutionTimeStatic.BestCaseExecutionTime ?? new PropertyDescriptorStatic("BestCaseExecutionTime"); }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IMultidimensionalTime> WorstCaseExecutionTime
        {
            get
            {
                worstCaseExecutionTimeDescriptor = worstCaseExecutionTimeDescriptor ?? new CreateablePropertyDescriptor<IMultidimensionalTime, MultidimensionalTime>();
                if (!worstCaseExecutionTimeDescriptor.IsInitialized)
                {
                    worstCaseExecutionTimeDescriptor.Initialize(this, WorstCaseExecutionTimeStatic, () => new MultidimensionalTime(this), true);
                }
                return worstCaseExecutionTimeDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic WorstCaseExecutionTimeStatic
        {
            get { return AnalyzedExecutionTimeStatic.WorstCaseExecutionTime = AnalyzedExecutionTimeStatic.WorstCaseExecutionTime ?? new PropertyDescriptorStatic("WorstCaseExecutionTime"); }
        }
        
#endregion properties

        /// <summary>
        /// Creates a copy of this instance. For internal use.
        /// Don't call it directly, use the "Clone" or "CloneAs" methods of IArObject instead.
        /// </summary>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new AnalyzedExecutionTime(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Deserialization routine, reads from XML.
        /// </summary>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // don't delete parsed properties of non-split instances
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "BEST-CASE-EXECUTION-TIME")) != null)
                {
                if (BestCaseExecutionTime.Value == null) { BestCaseExecutionTime.SetNew(false); }
                ((ARObject)BestCaseExecutionTime.Value).ReadFromXml(childNode, ref atElement, protocol);
                }
            else if (clearNonSplits)
                {
                if (BestCaseExecutionTime.Value != null) { BestCaseExecutionTime.Clear(); }
                }
            if ((childNode = node.Element(node.Name.Namespace + "WORST-CASE-EXECUTION-TIME")) != null)
                {
                if (WorstCaseExecutionTime.Value == null) { WorstCaseExecutionTime.SetNew(false); }
                ((ARObject)WorstCaseExecutionTime.Value).ReadFromXml(childNode, ref atElement, protocol);
                }
            else if (clearNonSplits)
                {
                if (WorstCaseExecutionTime.Value != null) { WorstCaseExecutionTime.Clear(); }
                }
        }
        

        /// <summary>
        /// Serialization routine, writes to XML.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable ;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (BestCaseExecutionTime.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(BestCaseExecutionTime)))
                {
                    writer.WriteStartElement("BEST-CASE-EXECUTION-TIME");

                    BestCaseExecutionTime.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

                    writer.WriteEndElement();
                }
            }


            if (WorstCaseExecutionTime.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(WorstCaseExecutionTime)))
                {
                    writer.WriteStartElement("WORST-CASE-EXECUTION-TIME");

                    WorstCaseExecutionTime.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);

                    writer.WriteEndElement();
                }
            }

           
        }

        /// <summary>
        /// Fills the key element names/descriptors of a split into a set. Called by friend only.
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(ShortName);
            splitKeyList.Add(VariationPoint);
        }

        /// <summary>
        /// Deletes non-split properties. Called by friend only.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(BestCaseExecutionTime))
                {
                BestCaseExecutionTime.Clear();
                }
            if (!splitKeyList.Contains(WorstCaseExecutionTime))
                {
                WorstCaseExecutionTime.Clear();
                }
        }

        /// <summary>
        /// Determines if the element has non-split attributes or elements. Called by friend only.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList)) { return true; }

            return !splitKeyList.Contains("BEST-CASE-EXECUTION-TIME") && node.Element(node.Name.Namespace + "BEST-CASE-EXECUTION-TIME") != null
                || !splitKeyList.Contains("WORST-CASE-EXECUTION-TIME") && node.Element(node.Name.Namespace + "WORST-CASE-EXECUTION-TIME") != null;
        }

        /// <summary>
        /// Determines if the element has non-split attributes or elements. Called by friend only.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList)) { return true; }
            
            return !splitKeyList.Contains(BestCaseExecutionTime) && BestCaseExecutionTime.Value != null
                || !splitKeyList.Contains(WorstCaseExecutionTime) && WorstCaseExecutionTime.Value != null;
        }

        /// <summary>
        /// Parses the split key attributes only to create an element key string.
        /// </summary>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string ret = string.Empty;

            
            string childData = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(childData))
            { ret = childData; }

            childData = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(childData))
            { ret += "," + childData; }

            return ret;
        }

        /// <summary>
        /// Returns the string key of a split.
        /// </summary>
        public override string SplitKey()
        {
            string ret = string.Empty;

            string key; if (!string.IsNullOrEmpty(key = ShortName.Value))
                { ret = key; }

            key = VariationPoint.Value?.ShortLabel.Value; if (!string.IsNullOrEmpty(key))
            { ret += "," + key; }

            return ret;
        }

        /// <summary>
        /// method for deleting special handled elements and attributes (called from framework, not a part of public API)
        /// </summary>
        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            ((ARObject)VariationPoint.Value)?.DeleteNonSplitProperties();
        }

        /// <summary>
        /// method for registering descriptors for readable split key event notifications (called from framework, not a part of public API)
        /// </summary>
        /// <returns>list of descriptors</returns>
        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var ret = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (VariationPoint.Value != null)
            {
                ret.Add(VariationPoint.Value.ShortLabel);
            }

            return ret;
        }
    }
}
