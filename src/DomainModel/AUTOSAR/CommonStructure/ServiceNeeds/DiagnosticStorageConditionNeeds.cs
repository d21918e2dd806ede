using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{

    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 460)]
    public class DiagnosticStorageConditionNeeds : DiagnosticCapabilityElement, IDiagnosticStorageConditionNeeds
    {
        #region Constructors & Destructor

        /// <summary>
        /// Creates a new instance of the class <see cref="DiagnosticStorageConditionNeeds"/>.
        /// </summary>
        /// <param name="owner">The <see cref="BaseElement"/> that will become the owner of the newly created instance.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticStorageConditionNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        /// <summary>
        /// Gets the default name that will be used by the default constructor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticStorageConditionNeeds";
            }
        }

        /// <summary>
        /// Creates a new instance of the class <see cref="DiagnosticStorageConditionNeeds"/>.
        /// </summary>
        /// <param name="name">The name for the newly created instance.</param>
        /// <param name="owner">The <see cref="BaseElement"/> that will become the owner of the newly created instance.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public DiagnosticStorageConditionNeeds(string name, BaseElement owner) : base(name, owner)
        {
            
        }


        #endregion Constructors & Destructor

        #region Attribute field declarations

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<StorageConditionStatusEnum> initialStatusDescriptor = null;

        #endregion // Attribute field declarations

        #region Construction & Initialization

        /// <summary>
        /// Initializes a new instance of the class <see cref="DiagnosticStorageConditionNeeds" />.
        /// </summary>
        /// <param name="source">The source instance upon which to create the copy.</param>
        /// <param name="newOwner">The future owner of the copy will register it as owned child after call to this constructor.</param>
        /// <param name="copyProtocol">The protocol State of the copy procedure will indicate the copy prozess.</param>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected DiagnosticStorageConditionNeeds(DiagnosticStorageConditionNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Creates the instance that is used if a non abstract instance has to be copied.
        /// </summary>
        /// <param name="newOwner">The future owner of the copy will register it as owned child after call to this method.</param>
        /// <param name="copyProtocol">The protocol State of the copy procedure will indicate the copy prozess.</param>
        /// <returns>
        /// The copy instance.
        /// </returns>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new DiagnosticStorageConditionNeeds(this, newOwner, copyProtocol);
        }

        #endregion Construction & Initialization

        #region Attribute property accessors

        /// <summary>
        /// Gets the descriptor of the attribute <see cref="InitialStatus"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<StorageConditionStatusEnum> InitialStatus
        {
            get
            {
                initialStatusDescriptor = initialStatusDescriptor ?? (new PrimitiveDescriptor<StorageConditionStatusEnum>());
                if (!initialStatusDescriptor.IsInitialized)
                {
                    initialStatusDescriptor.Initialize(this, InitialStatusStatic, true, false);
                }
                return initialStatusDescriptor;
            }
        }

        /// <summary>
        /// Stores the <see cref="IPrimitiveDescriptorStatic"/> of the attribute <see cref="InitialStatus"/>.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic InitialStatusStatic
        {
            get
            {
                IPrimitiveDescriptorStatic descriptor = DiagnosticStorageConditionNeedsStatic.InitialStatus;
                if (descriptor == null)
                {
                    descriptor = new PrimitiveDescriptorStatic("InitialStatus");
                    DiagnosticStorageConditionNeedsStatic.InitialStatus = descriptor;
                }
                return descriptor;
            }
        }

        #endregion // Attribute property accessors

        #region XML IO

        /// <summary>
        /// Reads an instance of this class from an XML document.
        /// </summary>
        /// <param name="node">The XML node that has to be parsed.</param>
        /// <param name="atElement">The current element index to read from the xml file. The index will be increased so the next parent Entity can continue reading in the xml file.</param>
        /// <param name="protocol">The optional object that encapsulates intermediate storage of data about multi element splits during the current read process.</param>
        /// <param name="clearNonSplits">Flag indicating whether non-split properties should be cleared before reading.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
    
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "INITIAL-STATUS")) != null)
            {
                string value;
                switch (value = childNode.Value)
                {
                    case "EVENT-STORAGE-DISABLED":
                        InitialStatus.Set(StorageConditionStatusEnum.EVENT_STORAGE_DISABLED);
                        break;
                    case "EVENT-STORAGE-ENABLED":
                        InitialStatus.Set(StorageConditionStatusEnum.EVENT_STORAGE_ENABLED);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                if (clearNonSplits)
                {
                    InitialStatus.Set(StorageConditionStatusEnum.NOT_INITIALIZED);
                }
            }
        }


        /// <summary>
        /// Writes an instance of this class to an XML stream.
        /// </summary>
        /// <param name="writer">The XML sream used for saving operation.</param>
        /// <param name="autosarProjectFile">The autosar project file containing this instance.</param>
        /// <param name="writeNonSplits">Flag indicating whether to write non split properties or not.</param>
        /// <param name="splitKeyList">The key list of split properties.</param>
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            // Write xml for XML element attributes

            if (writeNonSplits)
            {
                switch (InitialStatus.Value)
                {
                    case StorageConditionStatusEnum.EVENT_STORAGE_DISABLED:
                        writer.WriteElementString("INITIAL-STATUS", "EVENT-STORAGE-DISABLED");
                        break;
                    case StorageConditionStatusEnum.EVENT_STORAGE_ENABLED:
                        writer.WriteElementString("INITIAL-STATUS", "EVENT-STORAGE-ENABLED");
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion // XML IO

        #region Delete non split properties

        /// <summary>
        /// Deletes all non split child properties of the current instance. Protected part.
        /// </summary>
        /// <param name="splitKeyList">A list of descriptors of properties that should not be deleted.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(InitialStatus))
            {
                InitialStatus.Set(StorageConditionStatusEnum.NOT_INITIALIZED);
            }
        }


        #endregion // Delete non split properties

        #region HasNonSplit

        /// <summary>
        /// Determines whether the specified node holds non split properties.
        /// </summary>
        /// <param name="node">The XML node that has to be parsed.</param>
        /// <param name="splitKeyList">List of descriptors of properties that should not be written.</param>
        /// <returns>
        /// True if there are any non split Properties of this instance
        /// False if there are only split properties
        /// </returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            bool retVal = false;

            retVal = base.HasNonSplits(node, splitKeyList);

            if(retVal)
            {
                return retVal;
            }

            if (!splitKeyList.Contains("INITIAL-STATUS") && node.Element(node.Name.Namespace + "INITIAL-STATUS") != null)
                return true;

            return false;
        }


        /// <summary>
        /// Determines whether this instance has non split objects.
        /// </summary>
        /// <param name="splitKeyList">The split key list.</param>
        /// <returns>
        ///   <c>true</c> if this instance has non split objects; otherwise, <c>false</c>.
        /// </returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            bool retVal = false;

            retVal = base.HasNonSplits(splitKeyList);

            if(retVal)
            {
                return retVal;
            }

            if (!splitKeyList.Contains(InitialStatus) && (InitialStatus.Value != StorageConditionStatusEnum.NOT_INITIALIZED))
                return true;

            return false;
        }


        #endregion
    }

}
