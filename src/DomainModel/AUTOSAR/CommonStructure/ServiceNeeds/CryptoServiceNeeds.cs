using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using static torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.Code;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    #region Interface

    /// <summary>
    /// Interface CryptoServiceNeeds - defines an abstract software requirements for the cryptographic service group
    /// </summary>
    public partial interface ICryptoServiceNeeds : IServiceNeeds
    {
        /// <summary>
        /// Gets the descriptor for the persistent attribute <see cref="AlgorithmFamily"/> of this class.
        /// </summary>
        /// <value>The r/o descriptor handle for attribute <see cref="AlgorithmFamily"/>.</value>
        new IPrimitiveDescriptor<string> AlgorithmFamily { get; }

        /// <summary>
        /// Gets the descriptor for the persistent attribute <see cref="AlgorithmMode"/> of this class.
        /// </summary>
        /// <value>The r/o descriptor handle for attribute <see cref="AlgorithmMode"/>.</value>
        new IPrimitiveDescriptor<string> AlgorithmMode { get; }

        /// <summary>
        /// Gets the descriptor for the persistent attribute <see cref="CryptoKeyDescription"/> of this class.
        /// </summary>
        /// <value>The r/o descriptor handle for attribute <see cref="CryptoKeyDescription"/>.</value>
        new IPrimitiveDescriptor<string> CryptoKeyDescription { get; }

        /// <summary>
        /// Gets the descriptor for the persistent attribute <see cref="MaximumKeyLength"/> of this class.
        /// </summary>
        /// <value>The r/o descriptor handle for attribute <see cref="MaximumKeyLength"/>.</value>
        public IPrimitiveDescriptor<uint?> MaximumKeyLength { get; }
    }

    #endregion

    /// <summary>
    /// Class CryptoServiceNeeds - defines an abstract software requirements for the cryptographic service group
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 247)]
    public class CryptoServiceNeeds : ServiceNeeds, ICryptoServiceNeeds
    {
        #region Descriptors

        /// <summary>
        /// Descriptor for the persistent attribute <see cref="AlgorithmFamily"/> of this class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> algorithmFamilyDescriptor;

        /// <summary>
        /// Descriptor for the persistent attribute <see cref="AlgorithmMode"/> of this class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> algorithmModeDescriptor;

        /// <summary>
        /// Descriptor for the persistent attribute <see cref="CryptoKeyDescription"/> of this class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> cryptoKeyDescriptionDescriptor;

        /// <summary>
        /// Descriptor for the persistent attribute <see cref="MaximumKeyLength"/> of this class.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> maximumKeyLengthDescriptor;

        #endregion

        #region Initialization

        /// <summary>
        /// Initializes a new instance of class CryptoServiceNeeds with default name and given (but not already installed)
        /// owner.
        /// </summary>
        /// <param name="owner">Given owner (must not be already installed).</param>
        /// <remarks>The new instance will be initialized as if SetDefaults() would have been invoked on an empty (newly
        /// constructed instance). Therefore, both the user and the system name get initialized with values generated by
        /// a naming strategy described in DefaultName. If owner is not <c>null</c> and implements the
        /// <see cref="IParentMappingObject"/>, the relationship between child and parent is set up automatically.</remarks>
        [GeneratedCode("AR", "")]
        public CryptoServiceNeeds(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName,
            null), owner)
        {
        }

        /// <summary>
        /// Gets the defaultName of the class.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "CryptoServiceNeeds"; }
        }

        /// <summary>
        /// Initializes a new instance of class CryptoServiceNeeds with given user name and given (but not already
        /// installed) owner.
        /// </summary>
        /// <param name="name">Given user name.</param>
        /// <param name="owner">Given owner (must not be already installed).</param>
        /// <remarks>The new instance will be initialized as if SetDefaults() would have been invoked on an empty (newly
        /// constructed instance).Both the user and the system name get initialized with the given parameter. If owner
        /// is not <c>null</c> and implements the <see cref="IParentMappingObject"/>, the relationship between child and
        /// parent is set up automatically.</remarks>
        [GeneratedCode("AR", "")]
        public CryptoServiceNeeds(string name, BaseElement owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of class CryptoServiceNeeds referring to the same (but not already installed)
        /// owner as given source.
        /// </summary>
        /// <param name="source">Given source (must not be <c>null</c>).</param>
        /// <param name="newOwner">The owner for the new instance under construction.</param>
        /// <param name="copyProtocol">The copy protocol for the new instance under construction.</param>
        /// <remarks>
        /// The constructor internally calls <see cref="ServiceNeeds.ServiceNeeds(ServiceNeeds, IBaseElement,
        /// ICopyProtocol)"/>.
        /// </remarks>
        [GeneratedCode("AR", "")]
        protected CryptoServiceNeeds(CryptoServiceNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) :
            base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region Properties (from descriptors)

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="AlgorithmFamily"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="AlgorithmFamily"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> AlgorithmFamily
        {
            get
            {
                algorithmFamilyDescriptor = algorithmFamilyDescriptor ?? new PrimitiveDescriptor<string>();

                if (!algorithmFamilyDescriptor.IsInitialized)
                {
                    algorithmFamilyDescriptor.Initialize(this, AlgorithmFamilyStatic);
                }

                return algorithmFamilyDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="AlgorithmFamily"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="AlgorithmFamily"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AlgorithmFamilyStatic
        {
            get { return CryptoServiceNeedsStatic.AlgorithmFamily ?? (CryptoServiceNeedsStatic.AlgorithmFamily = new PrimitiveDescriptorStatic("AlgorithmFamily")); }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="AlgorithmMode"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="AlgorithmMode"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> AlgorithmMode
        {
            get
            {
                algorithmModeDescriptor = algorithmModeDescriptor ?? new PrimitiveDescriptor<string>();

                if (!algorithmModeDescriptor.IsInitialized)
                {
                    algorithmModeDescriptor.Initialize(this, AlgorithmModeStatic);
                }

                return algorithmModeDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="AlgorithmMode"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="AlgorithmMode"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic AlgorithmModeStatic
        {
            get { return CryptoServiceNeedsStatic.AlgorithmMode ?? (CryptoServiceNeedsStatic.AlgorithmMode = new PrimitiveDescriptorStatic("AlgorithmMode")); }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="CryptoKeyDescription"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="CryptoKeyDescription"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> CryptoKeyDescription
        {
            get
            {
                cryptoKeyDescriptionDescriptor = cryptoKeyDescriptionDescriptor ?? new PrimitiveDescriptor<string>();

                if (!cryptoKeyDescriptionDescriptor.IsInitialized)
                {
                    cryptoKeyDescriptionDescriptor.Initialize(this, CryptoKeyDescriptionStatic);
                }

                return cryptoKeyDescriptionDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="CryptoKeyDescription"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="CryptoKeyDescription"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic CryptoKeyDescriptionStatic
        {
            get { return CryptoServiceNeedsStatic.CryptoKeyDescription ?? (CryptoServiceNeedsStatic.CryptoKeyDescription = new PrimitiveDescriptorStatic("CryptoKeyDescription")); }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="MaximumKeyLength"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="MaximumKeyLength"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> MaximumKeyLength
        {
            get
            {
                maximumKeyLengthDescriptor = maximumKeyLengthDescriptor ?? new PrimitiveDescriptor<uint?>();

                if (!maximumKeyLengthDescriptor.IsInitialized)
                {
                    maximumKeyLengthDescriptor.Initialize(this, MaximumKeyLengthStatic);
                }

                return maximumKeyLengthDescriptor;
            }
        }

        /// <summary>
        /// Gets the AUTOSAR attribute base class instance containing the persistent attribute <see
        /// cref="MaximumKeyLength"/>
        /// of this class.
        /// </summary>
        /// <value>The r/o property <see cref="MaximumKeyLength"/> belongs to.</value>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic MaximumKeyLengthStatic
        {
            get { return CryptoServiceNeedsStatic.MaximumKeyLength ?? (CryptoServiceNeedsStatic.MaximumKeyLength = new PrimitiveDescriptorStatic("MaximumKeyLength")); }
        }

        #endregion


        #region Copy Protocol Handling

        /// <summary>
        /// Creates a new element for this instance, sets up the object reference and copies relevant currently
        /// installed values of all code generated attributes for later use in class specific reset handlers.
        /// </summary>
        /// <param name="newOwner">The owner for the new instance under construction.
        /// <param name="copyProtocol">The copy protocol for the new instance under construction.
        /// <returns>The new clone/copy.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new CryptoServiceNeeds(this, newOwner, copyProtocol);
        }

        #endregion

        #region Xml read handling

        /// <summary>
        /// Reads the specific instance content persisted in the given XML node from the ARXML file.
        /// </summary>
        /// <remarks>This handler is called from <see
        /// cref="AUTOSARElement.ReadFromXml(XElement,uint,XmlReadProtocol,bool)"/> before the
        /// "atElement" is increased by 1. It must not increase the atElement by 1 by itself nor do any other work which
        /// is not specific to this derived entity.</remarks>
        /// <param name="node">XML node (call by reference to avoid multiple copies on deep called methods).</param>
        /// <param name="atElement">Reference to actual read level to be passed on.</param>
        /// <param name="protocol">Reference to read protocol object.</param>
        /// <param name="clearNonSplits">Decides whether to clear all available properties in this
        ///  AUTOSAR element before reading file. If BSW Description is read then this parameter will be set to false
        /// in BswImplementation class.</param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement xElement;

            if ((xElement = node.Element(node.Name.Namespace + "ALGORITHM-FAMILY")) != null)
            {
                AlgorithmFamily.Set(xElement.Value == string.Empty ? null : xElement.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    AlgorithmFamily.Set(default(string));
                }
            }

            if ((xElement = node.Element(node.Name.Namespace + "ALGORITHM-MODE")) != null)
            {
                AlgorithmMode.Set(xElement.Value == string.Empty ? null : xElement.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    AlgorithmMode.Set(default(string));
                }
            }

            if ((xElement = node.Element(node.Name.Namespace + "CRYPTO-KEY-DESCRIPTION")) != null)
            {
                CryptoKeyDescription.Set(xElement.Value == string.Empty ? null : xElement.Value);
            }
            else
            {
                if (clearNonSplits)
                {
                    CryptoKeyDescription.Set(default(string));
                }
            }

            if ((xElement = node.Element(node.Name.Namespace + "MAXIMUM-KEY-LENGTH")) != null)
            {
                MaximumKeyLength.Set(XmlReaderHelper.ReadCustomUInt(xElement, this));
            }
            else
            {
                if (clearNonSplits)
                {
                    MaximumKeyLength.Set(default(uint?));
                }
            }

        }

        #endregion

        #region Xml write handling

        /// <summary>
        /// Writes the specific instance content persisted in the given XML node to the ARXML file.
        /// </summary>
        /// <remarks>This handler is called from <see cref="AUTOSARElement.WriteToXml(XmlWriter,IARXMLWriteProtocol)"/>
        /// before the "atElement" is increased by 1. It must not increase the atElement by 1 by itself nor do any other
        /// work that is not specific to this derived entity.</remarks>
        /// <param name="writer">Associated XML writer.</param>
        /// <param name="autosarProjectFile">Given ARXML project file.</param>
        /// <param name="writeNonSplits">Defines whether only the splitables or all properties are to be written.</param>
        /// <param name="splitKeyList">Caller-defined list of descriptors, these properties have to be written to file
        ///  whether <see cref="AUTOSARElement.WriteNonSplitables"/>
        /// (BswModuleDescription) is false; otherwise they will be skipped.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (!string.IsNullOrEmpty(AlgorithmFamily.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(AlgorithmFamily)))
                {
                    writer.WriteElementString("ALGORITHM-FAMILY", AlgorithmFamily.Value);
                }
            }
            if (!string.IsNullOrEmpty(AlgorithmMode.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(AlgorithmMode)))
                {
                    writer.WriteElementString("ALGORITHM-MODE", AlgorithmMode.Value);
                }
            }
            if (!string.IsNullOrEmpty(CryptoKeyDescription.Value))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(CryptoKeyDescription)))
                {
                    writer.WriteElementString("CRYPTO-KEY-DESCRIPTION", CryptoKeyDescription.Value);
                }
            }
            if (MaximumKeyLength.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(MaximumKeyLength)))
                {
                    writer.WriteElementString("MAXIMUM-KEY-LENGTH", MaximumKeyLength.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
                }
            }

        }

        #endregion

        #region Xml read/write handling split triggering methods

        /// <summary>
        /// Accesses existing non splitable attributes of the current instance which are not part of the list and
        /// deletes them.
        /// </summary>
        /// <remarks>This method is called after splits were made and only for instances of this class that still
        /// have the WriteNonSplit property set to False. This means that the current instance is part of an ARXML file
        /// that has the splittable attribute checked for BSW modules.
        /// This method should be overridden by this class and all non splittable attributes of this class should also be
        /// deleted. The below implementation represents a code generation template.
        /// </remarks>
        /// <param name="splitKeyList">Caller-defined list of descriptors, these properties must not be deleted.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(AlgorithmFamily))
            {
               AlgorithmFamily.Set(default(string));
            }
            if (!splitKeyList.Contains(AlgorithmMode))
            {
               AlgorithmMode.Set(default(string));
            }
            if (!splitKeyList.Contains(CryptoKeyDescription))
            {
               CryptoKeyDescription.Set(default(string));
            }
            if (!splitKeyList.Contains(MaximumKeyLength))
            {
               MaximumKeyLength.Set(default(uint?));
            }

        }

        /// <summary>
        /// Checks for non splitable attributes, it's used to evaluate the file splits.
        /// </summary>
        /// <remarks>This method is called before loading the file and it is only executed over the instances with
        ///  WriteNonSplit flag with value set to false. It must return true if the actual instance has any non splitable
        /// properties set.
        /// The implementation from current instance has an own part plus a call to the inherited
        /// method (recursive) </remarks>
        /// <param name="node">XML node (call by reference to avoid multiple copies on deep called methods).</param>
        /// <param name="splitKeyList">Caller-defined list of XML element names; these properties are excluded from the
        /// "has non split" check.</param>
        /// <returns>Return True if an non splitable attribute is set, otherwise False.</returns>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }


            if (!splitKeyList.Contains("ALGORITHM-FAMILY") && node.Element(node.Name.Namespace + "ALGORITHM-FAMILY") != null)
            {
                    return true;
            }
            if (!splitKeyList.Contains("ALGORITHM-MODE") && node.Element(node.Name.Namespace + "ALGORITHM-MODE") != null)
            {
                    return true;
            }
            if (!splitKeyList.Contains("CRYPTO-KEY-DESCRIPTION") && node.Element(node.Name.Namespace + "CRYPTO-KEY-DESCRIPTION") != null)
            {
                    return true;
            }
            if (!splitKeyList.Contains("MAXIMUM-KEY-LENGTH") && node.Element(node.Name.Namespace + "MAXIMUM-KEY-LENGTH") != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks for non splitable attributes in case the file is being written at this stage, it's used to evaluate
        /// the file splits.
        /// </summary>
        /// <remarks>This method is called before loading the file and it is only executed over the instances with
        /// WriteNonSplit flag with value set to false. It must return true if the actual instance
        /// has any non splitable properties set. Since this method is only used for file splits its implementation is
        /// different from <see cref="HasNonSplits(XElement,HashSet&lt;string&gt;)"/>.
        /// The implementation from current instance has an own part plus a call to the inherited
        /// method (recursive). </remarks>
        /// <param name="splitKeyList">Caller-defined list of descriptors, these properties are excluded from the
        /// "has non split" check.</param>
        /// <returns>Returns True if a non splitable attribute is set, otherwise False.</returns>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(AlgorithmFamily) && AlgorithmFamily.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(AlgorithmMode) && AlgorithmMode.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(CryptoKeyDescription) && CryptoKeyDescription.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(MaximumKeyLength) && MaximumKeyLength.Value != null)
            {
                return true;
            }

            return false;
        }

        #endregion


    }
}
