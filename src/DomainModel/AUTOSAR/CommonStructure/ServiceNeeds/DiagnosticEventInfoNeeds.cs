namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region Using-Directives

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using EntityFoundation = torneTec.ZalmeRa.DomainModel.EntityFoundation;
    #endregion

    /// <summary>
    /// The DiagnosticEventInfoNeeds expresses the configuration need of the diagnostic event which
    /// needs to be referenced by DEM and other services.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 0x2BC, 0x1A5)]
    public class DiagnosticEventInfoNeeds : DiagnosticCapabilityElement, IDiagnosticEventInfoNeeds
    {
        #region Fields

        // Sae J1939 DM31 does not specify this field
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.UInt32?> obdDtcNumberDescriptor = null;

        // No description available in ARXML!
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<System.UInt32?> udsDtcNumberDescriptor = null;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventInfoNeeds" /> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the new entity.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public DiagnosticEventInfoNeeds(BaseElement owner) :
            this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name, the entity is initialized with.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticEventInfoNeeds";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventInfoNeeds" /> class.
        /// </summary>
        /// <param name="name">
        /// The name of the new element.
        /// </param>
        /// <param name="owner">
        /// The owner of the new entity.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public DiagnosticEventInfoNeeds(string name, BaseElement owner) :
            base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticEventInfoNeeds" /> class.
        /// </summary>
        /// <param name="source">DiagnosticEventInfoNeeds source</param>
        /// <param name="newOwner">new owner, will be the owning element</param>
        /// <param name="copyProtocol">CopyProtocol to QueryCopy, which attributes shall be copied or not</param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected DiagnosticEventInfoNeeds(DiagnosticEventInfoNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the ObdDtcNumber of the DiagnosticEventInfoNeeds.
        /// 
        /// Sae J1939 DM31 does not specify this field
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.UInt32?> ObdDtcNumber
        {
            get
            {
                this.obdDtcNumberDescriptor = this.obdDtcNumberDescriptor ?? new PrimitiveDescriptor<System.UInt32?>();
                if (!this.obdDtcNumberDescriptor.IsInitialized)
                {
                    this.obdDtcNumberDescriptor.Initialize(this, ObdDtcNumberStatic, true, false);
                }
                return this.obdDtcNumberDescriptor;
            }
        }

        /// <summary>
        /// Gets the ObdDtcNumber property's descriptor.
        /// This property provides access to the descriptor of the
        /// ObdDtcNumber property. This descriptor provides information about the
        /// property and may be used for accessing or changing the property's value.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ObdDtcNumberStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = DiagnosticEventInfoNeedsStatic.ObdDtcNumber;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("ObdDtcNumber");
                    DiagnosticEventInfoNeedsStatic.ObdDtcNumber = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// Gets the UdsDtcNumber of the DiagnosticEventInfoNeeds.
        /// 
        /// No description available in ARXML!!!
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.UInt32?> UdsDtcNumber
        {
            get
            {
                this.udsDtcNumberDescriptor = this.udsDtcNumberDescriptor ?? new PrimitiveDescriptor<System.UInt32?>();
                if (!this.udsDtcNumberDescriptor.IsInitialized)
                {
                    this.udsDtcNumberDescriptor.Initialize(this, UdsDtcNumberStatic, true, false);
                }
                return this.udsDtcNumberDescriptor;
            }
        }

        /// <summary>
        /// Gets the UdsDtcNumber property's descriptor.
        /// This property provides access to the descriptor of the
        /// UdsDtcNumber property. This descriptor provides information about the
        /// property and may be used for accessing or changing the property's value.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic UdsDtcNumberStatic
        {
            get
            {
                IPrimitiveDescriptorStatic staticDescriptor = DiagnosticEventInfoNeedsStatic.UdsDtcNumber;
                if (staticDescriptor == null)
                {
                    staticDescriptor = new PrimitiveDescriptorStatic("UdsDtcNumber");
                    DiagnosticEventInfoNeedsStatic.UdsDtcNumber = staticDescriptor;
                }
                return staticDescriptor;
            }
        }

        /// <summary>
        /// Creates a new element for a clone operation.
        /// </summary>
        /// <param name="newOwner">The new owner of clone.</param>
        /// <param name="copyProtocol">The copy protocol that specifies how the clone has to be created.</param>
        /// <returns>The newly created clone.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticEventInfoNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// Fills this instance of DiagnosticEventInfoNeeds by the contents of the given XML node.
        /// </summary>
        /// <param name="atElement">
        /// Number of xml elements, this instance has been filled processed, parsing services defined by XmlReaderHelper.
        /// </param>
        /// <param name="node">
        /// XML Element that shall be interpreted as this instance of DiagnosticEventInfoNeeds, this instance shall be filled with its contents.
        /// </param>
        /// <param name="protocol">
        /// Persistence protocol stores additional data that is useful while reading a XML file.
        /// </param>
        /// <param name="clearNonSplits">
        /// OPTIONAL Parameter, when set to <see langword="false" />, Properties that
        /// are not mentioned in arxml file will preserve their values, <see langword="true" />
        /// otherwise.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement subNode;
            if ((subNode = node.Element(node.Name.Namespace + "OBD-DTC-NUMBER")) != null)
            {
                this.ObdDtcNumber.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(subNode, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    this.ObdDtcNumber.Set(null);
                }
            }

            if ((subNode = node.Element(node.Name.Namespace + "UDS-DTC-NUMBER")) != null)
            {
                this.UdsDtcNumber.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(subNode, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    this.UdsDtcNumber.Set(null);
                }
            }
        }

        /// <summary>
        /// Writes the XML representation of this object.
        /// </summary>
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="autosarProjectFile">
        /// The project file.
        /// </param>
        /// <param name="writeNonSplits">
        /// Indicates whether or not writing non split properties to file.
        /// </param>
        /// <param name="splitKeyList">
        /// The split key list.
        /// </param>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.ObdDtcNumber.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("OBD-DTC-NUMBER", this.ObdDtcNumber.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            if (this.UdsDtcNumber.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("UDS-DTC-NUMBER", this.UdsDtcNumber.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        #region Private XML Helper Methods

        /// <summary>
        /// Forces all non split properties of the element to be deleted.
        /// </summary>
        /// <param name="splitKeyList">
        /// A hash set containing all key descriptors.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.ObdDtcNumber))
            {
                this.ObdDtcNumber.Set(null);
            }

            if (!splitKeyList.Contains(this.UdsDtcNumber))
            {
                this.UdsDtcNumber.Set(null);
            }
        }

        /// <summary>
        /// Checks if the node contains any non-split values.
        /// </summary>
        /// <param name="node">
        /// Node to check for non-split values.
        /// </param>
        /// <param name="splitKeyList">
        /// List of split-key definitions (if any).
        /// </param>
        /// <returns>
        /// True, when node contains a non-split value, that is not defined in the split-key list.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            return base.HasNonSplits(node, splitKeyList) ||
                   // Check for Sae J1939 DM31 does not specify this field
                   !splitKeyList.Contains("OBD-DTC-NUMBER") && node.Element(node.Name.Namespace + "OBD-DTC-NUMBER") != null ||
                   // Check for No description available in ARXML!!!
                   !splitKeyList.Contains("UDS-DTC-NUMBER") && node.Element(node.Name.Namespace + "UDS-DTC-NUMBER") != null;
        }

        /// <summary>
        /// Checks if the object contains any non-split values.
        /// </summary>
        /// <param name="splitKeyList">
        /// List of split-key definitions (if any).
        /// </param>
        /// <returns>
        /// True, when object contains a non-split value, that is not defined in the split-key list.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            return base.HasNonSplits(splitKeyList) ||
                   // Check for Sae J1939 DM31 does not specify this field
                   (!splitKeyList.Contains(this.ObdDtcNumber) && this.ObdDtcNumber.Value != null) ||
                   // Check for No description available in ARXML!!!
                   (!splitKeyList.Contains(this.UdsDtcNumber) && this.UdsDtcNumber.Value != null);
        }
        #endregion
    }
}
