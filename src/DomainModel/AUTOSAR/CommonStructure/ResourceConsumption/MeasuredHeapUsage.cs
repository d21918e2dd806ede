using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 340)]
    public class MeasuredHeapUsage : HeapUsage, IMeasuredHeapUsage
    {
        [System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<uint?> averageMemoryConsumptionDescriptor;

        [System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<uint?> maximumMemoryConsumptionDescriptor;

        [System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<uint?> minimumMemoryConsumptionDescriptor;

        [System.Runtime.Serialization.DataMember(IsRequired=false, EmitDefaultValue=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private PrimitiveDescriptor<string> testPatternDescriptor;

        /// <summary>
        /// Constructor with default name and required parameters.
        /// </summary>
        /// <param name="owner">The Element which owns this MeasuredHeapUsage.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public MeasuredHeapUsage(EntityFoundation.Core.BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get 
            {
                return "MeasuredHeapUsage";
            }
        }
        
        /// <summary>
        /// Constructor with parameters.
        /// </summary>
        /// <param name="name">Name of this MeasuredHeapUsage.</param>
        /// <param name="owner">The Element which owns this MeasuredHeapUsage.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public MeasuredHeapUsage(string name, EntityFoundation.Core.BaseElement owner) : 
                base(name, owner)
        {
        }
        
        /// <summary>
        /// Special copy constructor for internal cloning.
        /// </summary>
        /// <param name="source">The original MeasuredHeapUsage.</param>
        /// <param name="newOwner">The new Element that will own the new instance.</param>
        /// <param name="copyProtocol">Provides access to the copy protocol.</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected MeasuredHeapUsage(MeasuredHeapUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// This &lt;code&gt;MeasuredHeapUsage&lt;/code&gt; allows to specify a typical expected average
        /// amount of RAM to be allocated via the associated &lt;code&gt;HeapUsage&lt;/code&gt;.
        /// The average memory consumption allow to optimize linker script generation e.g. in
        /// order to get a typical stack - RAM relation.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<uint?> AverageMemoryConsumption
        {
            get
            {
                this.averageMemoryConsumptionDescriptor = this.averageMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.averageMemoryConsumptionDescriptor.IsInitialized)
                {
                    this.averageMemoryConsumptionDescriptor.Initialize(this, AverageMemoryConsumptionStatic, true);
                }
                return this.averageMemoryConsumptionDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic AverageMemoryConsumptionStatic
        {
            get
            {
                return MeasuredHeapUsageStatic.AverageMemoryConsumption 
                    ?? (MeasuredHeapUsageStatic.AverageMemoryConsumption = new PrimitiveDescriptorStatic("AverageMemoryConsumption"));
            }
        }

        /// <summary>
        /// This &lt;code&gt;MeasuredHeapUsage&lt;/code&gt; allows to specify the typical maximum amount
        /// of bytes allocated via the associated &lt;code&gt;HeapUsage&lt;/code&gt;.
        /// The information about maximum heap usage (in conjunction with the maximum stack usage)
        /// can be used to optimize the runtime configuration e.g. by defining the
        /// appropriate size of the general purpose RAM.&lt;br /&gt;&lt;br /&gt;
        /// Usually the RAM resources of a MCU are finite and some applications require
        /// to differentiate between absolute maximum, typical average and error case
        /// memory consumption tracking.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<uint?> MaximumMemoryConsumption
        {
            get
            {
                this.maximumMemoryConsumptionDescriptor = this.maximumMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.maximumMemoryConsumptionDescriptor.IsInitialized)
                {
                    this.maximumMemoryConsumptionDescriptor.Initialize(this, MaximumMemoryConsumptionStatic, true);
                }
                return this.maximumMemoryConsumptionDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic MaximumMemoryConsumptionStatic
        {
            get
            {
                return MeasuredHeapUsageStatic.MaximumMemoryConsumption 
                    ?? (MeasuredHeapUsageStatic.MaximumMemoryConsumption = new PrimitiveDescriptorStatic("MaximumMemoryConsumption"));
            }
        }

        /// <summary>
        /// This &lt;code&gt;MeasuredHeapUsage&lt;/code&gt; allows to specify the minimum amount of
        /// memory consumed via the associated &lt;code&gt;HeapUsage&lt;/code&gt;.
        /// A typical use case would be the heap watermark test where the stack is filled
        /// with a defined pattern and after the software has run for a limited amount of time
        /// the memory is being scanned for the first location where the stack pattern has been
        /// overwritten and is not present anymore.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<uint?> MinimumMemoryConsumption
        {
            get
            {
                this.minimumMemoryConsumptionDescriptor = this.minimumMemoryConsumptionDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!this.minimumMemoryConsumptionDescriptor.IsInitialized)
                {
                    this.minimumMemoryConsumptionDescriptor.Initialize(this, MinimumMemoryConsumptionStatic, true);
                }
                return this.minimumMemoryConsumptionDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic MinimumMemoryConsumptionStatic
        {
            get
            {
                return MeasuredHeapUsageStatic.MinimumMemoryConsumption 
                    ?? (MeasuredHeapUsageStatic.MinimumMemoryConsumption = new PrimitiveDescriptorStatic("MinimumMemoryConsumption"));
            }
        }

        /// <summary>
        /// This &lt;code&gt;MeasuredHeapUsage&lt;/code&gt; represents the pattern used in the stack
        /// analysis test known as watermark analysis.
        /// In a first step the complete available stack space is filled with a defined byte pattern.
        /// Subsequently the software component is executed for a certain time and afterwards
        /// the stack is analyzed for the first entry that does not contain the stack pattern any more.
        /// That entry gives an information about the maximum stack depth consumed since the test
        /// pattern filled the complete stack.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<string> TestPattern
        {
            get
            {
                this.testPatternDescriptor = this.testPatternDescriptor ?? new PrimitiveDescriptor<string>();
                if (!this.testPatternDescriptor.IsInitialized)
                {
                    this.testPatternDescriptor.Initialize(this, TestPatternStatic, true);
                }
                return this.testPatternDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic TestPatternStatic
        {
            get
            {
                return MeasuredHeapUsageStatic.TestPattern 
                    ?? (MeasuredHeapUsageStatic.TestPattern = new PrimitiveDescriptorStatic("TestPattern"));
            }
        }

        /// <summary>
        /// Clones this &lt;code&gt;MeasuredHeapUsage&lt;/code&gt;.
        /// </summary>
        /// <param name="newOwner">The new Element that will own the clone.</param>
        /// <param name="copyProtocol">Provides access to the copy protocol.</param>
        /// <returns>The clone of this MeasuredHeapUsage.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override EntityFoundation.Core.BaseElement CreateElementForCopy(EntityFoundation.Core.IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new MeasuredHeapUsage(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Reads this entity from XML node.
        /// </summary>
        /// <param name="node">XML node that represents this entity.</param>
        /// <param name="atElement">Indicates the element in which was read.</param>
        /// <param name="protocol">Protocol with additional information for reading XML.</param>
        /// <param name="clearNonSplits">Indicates if all non split properties should be cleared. This is needed for collection properties and items that were not found.</param>
        /// <exception cref="System.Xml.XmlException">XML source has wrong structure or attribute values.</exception>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement element;

            if ((element = node.Element(node.Name.Namespace + "AVERAGE-MEMORY-CONSUMPTION")) != null)
            {
                AverageMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                AverageMemoryConsumption.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "MAXIMUM-MEMORY-CONSUMPTION")) != null)
            {
                MaximumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                MaximumMemoryConsumption.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "MINIMUM-MEMORY-CONSUMPTION")) != null)
            {
                MinimumMemoryConsumption.Set(XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else if(clearNonSplits)
            {
                MinimumMemoryConsumption.Set(null);
            }

            if ((element = node.Element(node.Name.Namespace + "TEST-PATTERN")) != null)
            {
                TestPattern.Set(element.Value == string.Empty ? null : element.Value);
            }
            else if(clearNonSplits)
            {
                TestPattern.Set(null);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || MainSplitCarrierRef.Value == autosarProjectFile || !IsSplitable;
            // initialize splitKeyList
            splitKeyList = new HashSet<IBaseDescriptor>();
            FillSplitKeyList(splitKeyList);

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.AverageMemoryConsumption.Value != null && writeNonSplits)
            {
                writer.WriteElementString("AVERAGE-MEMORY-CONSUMPTION", this.AverageMemoryConsumption.Value.Value.ToString("", CultureInfo.InvariantCulture));
            }
            if (this.MaximumMemoryConsumption.Value != null && writeNonSplits)
            {
                writer.WriteElementString("MAXIMUM-MEMORY-CONSUMPTION", this.MaximumMemoryConsumption.Value.Value.ToString("", CultureInfo.InvariantCulture));
            }
            if (this.MinimumMemoryConsumption.Value != null && writeNonSplits)
            {
                writer.WriteElementString("MINIMUM-MEMORY-CONSUMPTION", this.MinimumMemoryConsumption.Value.Value.ToString("", CultureInfo.InvariantCulture));
            }
            if (!string.IsNullOrEmpty(this.TestPattern.Value))
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(TestPattern))
                {
                    writer.WriteElementString("TEST-PATTERN", this.TestPattern.Value);
                }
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
            if (!splitKeyList.Contains(AverageMemoryConsumption))
            {
                AverageMemoryConsumption.Set(null);
            }
            if (!splitKeyList.Contains(MaximumMemoryConsumption))
            {
                MaximumMemoryConsumption.Set(null);
            }
            if (!splitKeyList.Contains(MinimumMemoryConsumption))
            {
                MinimumMemoryConsumption.Set(null);
            }
            if (!splitKeyList.Contains(TestPattern))
            {
                TestPattern.Set(null);
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains("AVERAGE-MEMORY-CONSUMPTION") && node.Element(node.Name.Namespace + "AVERAGE-MEMORY-CONSUMPTION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("MAXIMUM-MEMORY-CONSUMPTION") && node.Element(node.Name.Namespace + "MAXIMUM-MEMORY-CONSUMPTION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("MINIMUM-MEMORY-CONSUMPTION") && node.Element(node.Name.Namespace + "MINIMUM-MEMORY-CONSUMPTION") != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains("TEST-PATTERN") && node.Element(node.Name.Namespace + "TEST-PATTERN") != null))
            {
                return true;
            }
            return false;
        }
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if ((!splitKeyList.Contains(AverageMemoryConsumption) && AverageMemoryConsumption.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(MaximumMemoryConsumption) && MaximumMemoryConsumption.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(MinimumMemoryConsumption) && MinimumMemoryConsumption.Value != null))
            {
                return true;
            }
            if ((!splitKeyList.Contains(TestPattern) && TestPattern.Value != null))
            {
                return true;
            }
            return false;
        }

        public static new string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitkey = string.Empty;
            string part;
            part = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(part))
            {
                splitkey = part;
            }
            part = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(part))
            {
                splitkey += "," + part;
            }
            return splitkey;
        }

        public override string SplitKey()
        {
            string splitkey = string.Empty;
            string part;
            if (!string.IsNullOrEmpty(base.ShortName.Value))
            {
                splitkey = base.ShortName.Value;
            }
            part = VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(part))
            {
                splitkey += "," + part;
            }
            return splitkey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();

            VariationPoint.Value?.DeleteNonSplitProperties();
        }
        
        protected override System.Collections.Generic.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (VariationPoint.Value != null)
            {
                list.Add(VariationPoint.Value.ShortLabel);
            }
            return list;
        }
    }
}
