/*
 * Models an ARXML element with three optional values: a request data length and a response data
 * length, both nullable unsigned integers, and a routing activation type string. Each value sits
 * behind a descriptor that is created and initialized lazily on first access and is linked to a
 * static descriptor stored in DoIpRoutingActivationAuthenticationNeedsStatic. ReadFromXml and
 * WriteToXml map these descriptors to child elements, after the base class has handled its own
 * part. InternalDeleteNonSplitProperties and the two HasNonSplits overloads use a split key list
 * to tell which values belong to instantiated splits and which are non-split content.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region using

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using global::System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// M2:CommonStructure:ServiceNeeds:DoIpRoutingActivationAuthenticationNeeds
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 426)]
    public class DoIpRoutingActivationAuthenticationNeeds : DoIpServiceNeeds, IDoIpRoutingActivationAuthenticationNeeds
    {
        #region public interface members

        #region descriptors

        #region DataLengthRequest

        /// <summary>
        /// Backing field serialized by the data contract; it stays null until DataLengthRequest is
        /// first read, so an untouched instance serializes without it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> dataLengthRequestDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> DataLengthRequest
        {
            get
            {
                // Creates the descriptor on demand, which also covers instances restored without
                // this member, since EmitDefaultValue is false.
                dataLengthRequestDescriptor = dataLengthRequestDescriptor ?? new PrimitiveDescriptor<uint?>();
                // Initialization runs once per descriptor; later reads skip it and return the same
                // object, so callers always share one descriptor per instance.
                if (!dataLengthRequestDescriptor.IsInitialized)
                {
                    // Binds the descriptor to this owner and to the shared static descriptor;
                    // unlike RoutingActivationType, no value check is passed here.
                    this.dataLengthRequestDescriptor.Initialize(
                        this,
                        DataLengthRequestStatic,
                        true,
                        false,
                        null);
                }

                return dataLengthRequestDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DataLengthRequestStatic
        {
            // The static descriptor is created on the first access of any instance and then reused
            // by every instance, keyed by the property name.
            get => DoIpRoutingActivationAuthenticationNeedsStatic.DataLengthRequest ?? (DoIpRoutingActivationAuthenticationNeedsStatic.DataLengthRequest = new PrimitiveDescriptorStatic("DataLengthRequest"));
        }

        #endregion

        #region DataLengthResponse

        /// <summary>
        /// Same lazy pattern as the request length: null until DataLengthResponse is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> dataLengthResponseDescriptor;

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> DataLengthResponse
        {
            get
            {
                dataLengthResponseDescriptor = dataLengthResponseDescriptor ?? new PrimitiveDescriptor<uint?>();
                if (!dataLengthResponseDescriptor.IsInitialized)
                {
                    // No value check is supplied, so any uint or null is accepted.
                    this.dataLengthResponseDescriptor.Initialize(
                        this,
                        DataLengthResponseStatic,
                        true,
                        false,
                        null);
                }

                return dataLengthResponseDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DataLengthResponseStatic
        {
            get => DoIpRoutingActivationAuthenticationNeedsStatic.DataLengthResponse ?? (DoIpRoutingActivationAuthenticationNeedsStatic.DataLengthResponse = new PrimitiveDescriptorStatic("DataLengthResponse"));
        }

        #endregion

        #region RoutingActivationType

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> routingActivationTypeDescriptor;

        /// <summary>
        /// Unlike the two length properties, this descriptor gets a validation delegate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> RoutingActivationType
        {
            get
            {
                routingActivationTypeDescriptor = routingActivationTypeDescriptor ?? new PrimitiveDescriptor<string>();
                if (!routingActivationTypeDescriptor.IsInitialized)
                {
                    // The check hands each value to ElementCheckResultHelper.StringConfirmsPattern
                    // together with the fixed pattern below; how the result is used is up to the
                    // descriptor.
                    this.routingActivationTypeDescriptor.Initialize(
                        this,
                        RoutingActivationTypeStatic,
                        true,
                        false,
                        (value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"(for NMTOKEN)?"));
                }

                return routingActivationTypeDescriptor;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RoutingActivationTypeStatic
        {
            // Shares the lazy static caching used by the other two static descriptors.
            get => DoIpRoutingActivationAuthenticationNeedsStatic.RoutingActivationType ?? (DoIpRoutingActivationAuthenticationNeedsStatic.RoutingActivationType = new PrimitiveDescriptorStatic("RoutingActivationType"));
        }

        #endregion
        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Builds a default name from the owner and DefaultName through ElementNameHelper and
        /// passes it to the two-argument constructor below.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DoIpRoutingActivationAuthenticationNeeds(BaseElement owner)
            : this(
                ElementNameHelper.CreateNewDefaultName(owner, DefaultName),
                owner)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName => "DoIpRoutingActivationAuthenticationNeeds";

        /// <summary>
        /// Name and owner go straight to the base constructor; the three descriptors are not
        /// created here but on first access.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DoIpRoutingActivationAuthenticationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Copy constructor used by CreateElementForCopy; copying is left entirely to the base
        /// constructor and the copy protocol.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected DoIpRoutingActivationAuthenticationNeeds(DoIpRoutingActivationAuthenticationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Returns a new instance of this exact type, so a copy keeps the subtype instead of
            // being cut down to the base class.
            return new DoIpRoutingActivationAuthenticationNeeds(this, newOwner, copyProtocol);
        }

        /// <summary>
         /// Reads the properties of the instance from an ARXML file.
         /// </summary>
         /// <param name="node">The node of the ARXML file that contains the element's properties.</param>
         /// <param name="atElement">The current position of the read pointer in the XML file. The content of this parameter will be set to the node to be read next or returned unchanged.</param>
         /// <param name="protocol">The protocol of the read process.</param>
         /// <param name="clearNonSplits">Decides whether non splits are cleared while read a  ARXML file.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            // The base class reads its own content first; the three child elements of this type
            // are read afterwards.
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement node2;
            // Child names are resolved in the namespace of the node being read, so elements from
            // another namespace are not found.
            if ((node2 = node.Element((node.Name.Namespace + "DATA-LENGTH-REQUEST"))) != null)
            {
                // The element content is converted with XmlReaderHelper.ReadCustomUInt, which is
                // given this element as context.
                DataLengthRequest.Set(
                    XmlReaderHelper.ReadCustomUInt(
                        node2,
                        this));
            }
            else if (clearNonSplits)
            {
                // When the element is missing and clearNonSplits is true, an earlier value is
                // reset to null; when it is false, the earlier value stays.
                DataLengthRequest.Set(null);
            }

            if ((node2 = node.Element((node.Name.Namespace + "DATA-LENGTH-RESPONSE"))) != null)
            {
                DataLengthResponse.Set(
                    XmlReaderHelper.ReadCustomUInt(
                        node2,
                        this));
            }
            else if (clearNonSplits)
            {
                DataLengthResponse.Set(null);
            }

            if ((node2 = node.Element((node.Name.Namespace + "ROUTING-ACTIVATION-TYPE"))) != null)
            {
                // An empty element is stored as null, so an empty ROUTING-ACTIVATION-TYPE reads
                // the same as a missing one.
                RoutingActivationType.Set(
                    node2.Value == string.Empty ? null : node2.Value);
            }
            else if (clearNonSplits)
            {
                RoutingActivationType.Set(null);
            }
        }

        /// <summary>
        /// Serializes this instance into ARXML code.
        /// </summary>
        /// <param name="writer">The XmlWriter that performs the serialization.</param>
        /// <param name="autosarProjectFile">The project file to which the serialized entity belongs.</param>
        /// <param name="writeNonSplits">Determines wether non-splits should be serialized.</param>
        /// <param name="splitKeyList">The list of instantiated splits which need to be serialized. The value null means that all instantiated splits will be serialized.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            // The base content is written first; the three elements of this type follow in a fixed
            // order: request length, response length, activation type.
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // The request length is written only for non-split output and only when it has a
            // value; for example 4096 is written as the text 4096 with invariant formatting, so
            // culture settings never change the digits.
            if (DataLengthRequest.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DATA-LENGTH-REQUEST", DataLengthRequest.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // Same rule as the request length: no element for null, and none when writeNonSplits
            // is false.
            if (DataLengthResponse.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("DATA-LENGTH-RESPONSE", DataLengthResponse.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }

            // The activation type is also written when non-splits are excluded, provided its
            // descriptor is in splitKeyList; a null or empty value is never written. A null
            // splitKeyList only allows it through writeNonSplits.
            if (!string.IsNullOrEmpty(RoutingActivationType.Value) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(RoutingActivationType))))
            {
                {
                    writer.WriteElementString("ROUTING-ACTIVATION-TYPE", RoutingActivationType.Value);
                }
            }
        }

        /// <summary>
        /// Resets every value whose descriptor is not in splitKeyList, after the base class has
        /// done the same for its values; splitKeyList must not be null here.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            // A value is cleared unless its own descriptor is listed, so an empty list clears all
            // three.
            if (!splitKeyList.Contains(DataLengthRequest))
            {
                this.DataLengthRequest.Set(null);
            }

            if (!splitKeyList.Contains(DataLengthResponse))
            {
                this.DataLengthResponse.Set(null);
            }

            if (!splitKeyList.Contains(RoutingActivationType))
            {
                this.RoutingActivationType.Set(null);
            }
        }

        /// <summary>
        /// Checks the raw XML for child elements that are not covered by the split key list, which
        /// holds element names.
        /// </summary>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            // Returns true if any of the three elements is present and its name is not in the
            // list; for example, with only DATA-LENGTH-REQUEST present and listed, the result is
            // false unless the base check found something.
            if ((!splitKeyList.Contains("DATA-LENGTH-REQUEST") && node.Element((node.Name.Namespace + "DATA-LENGTH-REQUEST")) != null) || (!splitKeyList.Contains("DATA-LENGTH-RESPONSE") && node.Element((node.Name.Namespace + "DATA-LENGTH-RESPONSE")) != null) || (!splitKeyList.Contains("ROUTING-ACTIVATION-TYPE") && node.Element((node.Name.Namespace + "ROUTING-ACTIVATION-TYPE")) != null))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// In-memory version of the check above: the split key list holds descriptors, and the
        /// values of this instance are inspected.
        /// </summary>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
       {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            // A length counts once it has a value; the activation type counts whenever it is not
            // null. Either counts only when its descriptor is absent from splitKeyList.
            if ((!splitKeyList.Contains(DataLengthRequest) && DataLengthRequest.Value.HasValue) || (!splitKeyList.Contains(DataLengthResponse) && DataLengthResponse.Value.HasValue) || (!splitKeyList.Contains(RoutingActivationType) && RoutingActivationType.Value != null))
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
