namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.Serialization;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;

    #region Classes

    #region RuntimeError

    /// <summary>
    /// RuntimeError is used to specify the error that occurred during the execution.
    /// 
    /// </summary>
    [DataContract (IsReference = true)]
    [ContextID(101, 700, 976)]
    public class RuntimeError
        : TracedFailure, IRuntimeError
    {
        #region Properties

        /// <summary>
        /// Returns the default name of this entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "RuntimeError";
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RuntimeError"/> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public RuntimeError(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RuntimeError"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the objects that is to be instantiated.
        /// </param>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public RuntimeError(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RuntimeError"/> class.
        /// </summary>
        /// <param name="source">The source to be copied.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The CopyProtocol, that takes care for already copied objects.</param>
        [GeneratedCode("AR", "")]
        protected RuntimeError(RuntimeError source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Is for internal use only.
        ///
        /// Creates an instance of this element.
        ///
        /// This instance is uninitialized!!! No subelements are created.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner of the newly created object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol used for copying reference values.
        /// </param>
        /// <returns>
        /// The newly created element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RuntimeError(this, newOwner, copyProtocol);
        }
        #endregion
    }
    #endregion

    #region SecureOnBoardCommunicationNeeds

    /// <summary>
    /// SecureOnBoardCommunicationNeeds represents the design time runtime
    /// resource needs on a certain (RTE or P-Port) level to perform the
    /// Secured On Board Communication by SEC according an SWC needs.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 982)]
    public class SecureOnBoardCommunicationNeeds
        : ServiceNeeds, ISecureOnBoardCommunicationNeeds
    {
        #region Fields

        /// <summary>
        /// Describes the VerificationStatusIndicationMode.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<VerificationStatusIndicationModeEnum> verificationStatusIndicationModeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Returns the default name of this entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SecureOnBoardCommunicationNeeds";
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SecureOnBoardCommunicationNeeds"/> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public SecureOnBoardCommunicationNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecureOnBoardCommunicationNeeds"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the objects that is to be instantiated.
        /// </param>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public SecureOnBoardCommunicationNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SecureOnBoardCommunicationNeeds"/> class.
        /// </summary>
        /// <param name="source">The source to be copied.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The CopyProtocol, that takes care for already copied objects.</param>
        [GeneratedCode("AR", "")]
        protected SecureOnBoardCommunicationNeeds(SecureOnBoardCommunicationNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Is for internal use only.
        ///
        /// Creates an instance of this element.
        ///
        /// This instance is uninitialized!!! No subelements are created.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner of the newly created object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol used for copying reference values.
        /// </param>
        /// <returns>
        /// The newly created element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SecureOnBoardCommunicationNeeds(this, newOwner, copyProtocol);
        }


        /// <summary>
        /// Reads the content of an node and fills the element with it.
        /// </summary>
        /// <param name="node">
        /// The xml-node with all the content.
        /// </param>
        /// <param name="atElement">
        /// The smallest element, the current node is too big too fit in.
        /// </param>
        /// <param name="protocol">
        /// An object, that takes care for projectinformation.
        /// </param>
        /// <param name="clearNonSplits">
        /// Determines whether properties to be treated as non-split will be removed. The default value is true.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement currentNode;
            
            currentNode = node.Element(node.Name.Namespace + "VERIFICATION-STATUS-INDICATION-MODE");
            if (currentNode != null)
            {
                switch (currentNode.Value)
                {
                    case "FAILURE-AND-SUCCESS":
                        this.VerificationStatusIndicationMode.Set(VerificationStatusIndicationModeEnum.SM_FAILURE_AND_SUCCESS);
                        break;
                    case "FAILURE-ONLY":
                        this.VerificationStatusIndicationMode.Set(VerificationStatusIndicationModeEnum.SM_FAILURE_ONLY);
                        break;
                }
             }
            else if (clearNonSplits)
            {
                this.VerificationStatusIndicationMode.Set(VerificationStatusIndicationModeEnum.none);
            }
        }


        /// <summary>
        /// Writes an element to an XML-File.
        /// </summary>
        /// <param name="writer">
        /// The XML-file.
        /// </param>
        /// <param name="autosarProjectFile">
        /// The container and manager of this object.
        /// </param>
        /// <param name="writeNonSplits">
        /// Determines whether properties to be treated as non-splits will be written. Properties to be treated as none-splits
        /// are the ones that are not included in the <paramref name="splitKeyList"/>.
        /// </param>
        /// <param name="splitKeyList">
        /// The split-keys of the properties that are regarded as split.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList); // write elements that must be serialized first

            if (writeNonSplits)
            {
                switch (VerificationStatusIndicationMode.Value)
                {
                    case VerificationStatusIndicationModeEnum.SM_FAILURE_AND_SUCCESS:
                        writer.WriteElementString("VERIFICATION-STATUS-INDICATION-MODE", "FAILURE-AND-SUCCESS");
                        break;
                    case VerificationStatusIndicationModeEnum.SM_FAILURE_ONLY:
                        writer.WriteElementString("VERIFICATION-STATUS-INDICATION-MODE", "FAILURE-ONLY");
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes all properties that are regarded as non-split properties.
        /// </summary>
        /// <param name="splitKeyList">
        /// The split-keys of the properties that are regarded as split.
        /// </param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains((IBaseDescriptor)this.VerificationStatusIndicationMode))
            {
                this.VerificationStatusIndicationMode.Set(VerificationStatusIndicationModeEnum.none);
            }
        }

        /// <summary>
        /// Determines whether the element has non-split properties that can be serialized to the XML-file.
        /// </summary>
        /// <param name="node">
        /// The XML-element resembling this element.
        /// </param>
        /// <param name="splitKeyList">
        /// The split-keys of the properties that are regarded as split.
        /// </param>
        /// <returns>
        /// <c>true</c> if the element has non-split properties; <c>false</c> otherwise.
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("VERIFICATION-STATUS-INDICATION-MODE"))
            {
                if (node.Element(node.Name.Namespace + "VERIFICATION-STATUS-INDICATION-MODE") != null)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the element has non-split properties that can be serialized to the XML-file.
        /// </summary>
        /// <param name="splitKeyList">
        /// The split-keys of the properties that are regarded as split.
        /// </param>
        /// <returns>
        /// <c>true</c> if the element has non-split properties; <c>false</c> otherwise.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains((IBaseDescriptor)this.VerificationStatusIndicationMode))
            {
                if (this.VerificationStatusIndicationMode.Value != VerificationStatusIndicationModeEnum.none)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Single elements

        /// <summary>
        /// Represents the VerificationStatusIndicationMode.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<VerificationStatusIndicationModeEnum> VerificationStatusIndicationMode
        {
            get
            {
                this.verificationStatusIndicationModeDescriptor = this.verificationStatusIndicationModeDescriptor ?? new PrimitiveDescriptor<VerificationStatusIndicationModeEnum>();
                if (!this.verificationStatusIndicationModeDescriptor.IsInitialized)
                {
                    this.verificationStatusIndicationModeDescriptor.Initialize(this, VerificationStatusIndicationModeStatic, true);
                }
                return this.verificationStatusIndicationModeDescriptor;
            }
        }

        /// <summary>
        /// Static access to this features descriptor for configuration purposes.
        /// </summary>
        /// <remarks>
        /// This static member is used when defining constraints or visibility for this element. Obtain
        /// the corresponding feature of this very object with
        /// <code><![CDATA[
        ///    [ThisType].[FeatureName].[Property]
        /// ]]></code>
        /// To get access to the corresponding element within a new instance (in the case of abstract classes) use
        /// <code><![CDATA[
        ///    [TypeImElementTree].[FeatureName].Static.[Property]
        /// ]]></code> instead.
        /// </remarks>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic VerificationStatusIndicationModeStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptorStatic = SecureOnBoardCommunicationNeedsStatic.VerificationStatusIndicationMode;
                if (descriptorStatic == null)
                {
                    descriptorStatic = new PrimitiveDescriptorStatic("VerificationStatusIndicationMode");
                    SecureOnBoardCommunicationNeedsStatic.VerificationStatusIndicationMode = descriptorStatic;
                }
                return descriptorStatic;
            }
        }
        #endregion
    }
    #endregion

    #region ServiceNeeds

    /// <summary>
    /// ServiceNeeds specifies the basic concepts of service assignments.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 239)]
    public abstract class ServiceNeeds
        : Identifiable, IServiceNeeds
    {
        #region Properties

        /// <summary>
        /// Returns the default name of this entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "ServiceNeeds";
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceNeeds"/> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public ServiceNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceNeeds"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the objects that is to be instantiated.
        /// </param>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public ServiceNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceNeeds"/> class.
        /// </summary>
        /// <param name="source">The source to be copied.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The CopyProtocol, that takes care for already copied objects.</param>
        [GeneratedCode("AR", "")]
        protected ServiceNeeds(ServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion
    }
    #endregion

    #region SupervisedEntityCheckpointNeeds

    /// <summary>
    /// SupervisedEntityCheckpointNeeds represents the concept for the
    /// design time runtime resource needs on a certain (RTE or P-Port)
    /// level to perform the Supervised Entity checkpoints for monitoring
    /// the system program flow by WdgM from an SWC checkpoint resource
    /// needs.
    /// 
    /// Remark: Checkpoints are specified by the ASW.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 983)]
    public class SupervisedEntityCheckpointNeeds
        : ServiceNeeds, ISupervisedEntityCheckpointNeeds
    {
        #region Properties

        /// <summary>
        /// Returns the default name of this entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SupervisedEntityCheckpointNeeds";
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SupervisedEntityCheckpointNeeds"/> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public SupervisedEntityCheckpointNeeds(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupervisedEntityCheckpointNeeds"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the objects that is to be instantiated.
        /// </param>
        /// <param name="owner">
        /// The owner of the object to be instantiated.
        /// </param>
        [GeneratedCode("AR", "")]
        public SupervisedEntityCheckpointNeeds(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SupervisedEntityCheckpointNeeds"/> class.
        /// </summary>
        /// <param name="source">The source to be copied.</param>
        /// <param name="newOwner">The owner of the copy.</param>
        /// <param name="copyProtocol">The CopyProtocol, that takes care for already copied objects.</param>
        [GeneratedCode("AR", "")]
        protected SupervisedEntityCheckpointNeeds(SupervisedEntityCheckpointNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Is for internal use only.
        ///
        /// Creates an instance of this element.
        ///
        /// This instance is uninitialized!!! No subelements are created.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner of the newly created object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol used for copying reference values.
        /// </param>
        /// <returns>
        /// The newly created element.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SupervisedEntityCheckpointNeeds(this, newOwner, copyProtocol);
        }
        #endregion
    }
    #endregion
    #endregion

}
