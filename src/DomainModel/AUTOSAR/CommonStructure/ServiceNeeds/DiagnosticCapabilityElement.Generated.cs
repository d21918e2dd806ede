using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Element that represents a diagnostic capability.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 249)]
    public abstract class DiagnosticCapabilityElement : ServiceNeeds, IDiagnosticCapabilityElement
    {
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveListDescriptor<DiagnosticAudienceEnum> audiencesDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<string> diagRequirementDescriptor;

        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> securityAccessLevelDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DiagnosticCapabilityElement(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "DiagnosticCapabilityElement";
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public DiagnosticCapabilityElement(string name, BaseElement owner) : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected DiagnosticCapabilityElement(DiagnosticCapabilityElement source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }

        /// <summary>
        /// Gets the value of the primitive attribute Audiences.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveListDescriptor<DiagnosticAudienceEnum> Audiences
        {
            get
            {
                audiencesDescriptor ??= new PrimitiveListDescriptor<DiagnosticAudienceEnum>();
                if (!audiencesDescriptor.IsInitialized)
                {
                    audiencesDescriptor.Initialize(this, AudiencesStatic, true, 0, 255, false, null, null, null, null);
                }
                return audiencesDescriptor;
            }
        }

        /// <summary>
        /// Gets the value of the static descriptor for the primitive attribute Audiences.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveListDescriptorStatic AudiencesStatic
        {
            get
            {
                IPrimitiveListDescriptorStatic audiencesDescriptorStatic = DiagnosticCapabilityElementStatic.Audiences;
                if (audiencesDescriptorStatic is null)
                {
                    audiencesDescriptorStatic = new PrimitiveListDescriptorStatic("Audiences");
                    DiagnosticCapabilityElementStatic.Audiences = audiencesDescriptorStatic;
                }
                return audiencesDescriptorStatic;
            }
        }

        /// <summary>
        /// Gets the DiagRequirement descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<string> DiagRequirement
        {
            get
            {
                diagRequirementDescriptor ??= new PrimitiveDescriptor<string>();
                if (!diagRequirementDescriptor.IsInitialized)
                {
                    diagRequirementDescriptor.Initialize(this, DiagRequirementStatic, true, false, (value) => ElementCheckResultHelper.StringConfirmsPattern(value, @"([0-9a-zA-Z_\-]+)?"));
                }
                return diagRequirementDescriptor;
            }
        }

        /// <summary>
        /// Gets the static DiagRequirement descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DiagRequirementStatic
        {
            get
            {
                IPrimitiveDescriptorStatic diagRequirementDescriptorStatic = DiagnosticCapabilityElementStatic.DiagRequirement;
                if (diagRequirementDescriptorStatic is null)
                {
                    diagRequirementDescriptorStatic = new PrimitiveDescriptorStatic("DiagRequirement");
                    DiagnosticCapabilityElementStatic.DiagRequirement = diagRequirementDescriptorStatic;
                }
                return diagRequirementDescriptorStatic;
            }
        }

        /// <summary>
        /// Gets the SecurityAccessLevel descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> SecurityAccessLevel
        {
            get
            {
                securityAccessLevelDescriptor ??= new PrimitiveDescriptor<uint?>();
                if (!securityAccessLevelDescriptor.IsInitialized)
                {
                    securityAccessLevelDescriptor.Initialize(this, SecurityAccessLevelStatic, true, false);
                }
                return securityAccessLevelDescriptor;
            }
        }

        /// <summary>
        /// Gets the static SecurityAccessLevel descriptor.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SecurityAccessLevelStatic
        {
            get
            {
                IPrimitiveDescriptorStatic securityAccessLevelDescriptorStatic = DiagnosticCapabilityElementStatic.SecurityAccessLevel;
                if (securityAccessLevelDescriptorStatic is null)
                {
                    securityAccessLevelDescriptorStatic = new PrimitiveDescriptorStatic("SecurityAccessLevel");
                    DiagnosticCapabilityElementStatic.SecurityAccessLevel = securityAccessLevelDescriptorStatic;
                }
                return securityAccessLevelDescriptorStatic;
            }
        }

        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            if (clearNonSplits)
            {
                Audiences.Clear();
            }
            XElement elem;
            if ((elem = node.Element(node.Name.Namespace + "AUDIENCES")) != null)
            {
                foreach (XElement child in elem.Elements(elem.Name.Namespace + "AUDIENCE"))
                {
                    switch (child.Value)
                    {
                        case "AFTER-SALES":
                            Audiences.Add(DiagnosticAudienceEnum.AFTER_SALES);
                            break;
                        case "AFTERMARKET":
                            Audiences.Add(DiagnosticAudienceEnum.AFTERMARKET);
                            break;
                        case "DEVELOPMENT":
                            Audiences.Add(DiagnosticAudienceEnum.DEVELOPMENT);
                            break;
                        case "MANUFACTURING":
                            Audiences.Add(DiagnosticAudienceEnum.MANUFACTURING);
                            break;
                        case "SUPPLIER":
                            Audiences.Add(DiagnosticAudienceEnum.SUPPLIER);
                            break;
                        default:
                            break;
                    }
                }
            }
            if ((elem = node.Element(node.Name.Namespace + "DIAG-REQUIREMENT")) != null)
            {
                DiagRequirement.Set((elem.Value == string.Empty ? null : elem.Value));
            }
            else if (clearNonSplits)
            {
                DiagRequirement.Set(null);
            }
            if ((elem = node.Element(node.Name.Namespace + "SECURITY-ACCESS-LEVEL")) != null)
            {
                SecurityAccessLevel.Set(XmlReaderHelper.ReadCustomUInt(elem, this));
            }
            else if (clearNonSplits)
            {
                SecurityAccessLevel.Set(default(uint?));
            }
        }

        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (Audiences.Count > 0 & writeNonSplits)
            {
                writer.WriteStartElement("AUDIENCES");
                foreach (DiagnosticAudienceEnum audiencesElement in Audiences)
                {
                    switch (audiencesElement)
                    {
                        case DiagnosticAudienceEnum.AFTER_SALES:
                            writer.WriteElementString("AUDIENCE", "AFTER-SALES");
                            break;
                        case DiagnosticAudienceEnum.AFTERMARKET:
                            writer.WriteElementString("AUDIENCE", "AFTERMARKET");
                            break;
                        case DiagnosticAudienceEnum.DEVELOPMENT:
                            writer.WriteElementString("AUDIENCE", "DEVELOPMENT");
                            break;
                        case DiagnosticAudienceEnum.MANUFACTURING:
                            writer.WriteElementString("AUDIENCE", "MANUFACTURING");
                            break;
                        case DiagnosticAudienceEnum.SUPPLIER:
                            writer.WriteElementString("AUDIENCE", "SUPPLIER");
                            break;
                        default:
                            break;
                    }
                }
                writer.WriteEndElement();//AUDIENCES
            }
            if (!string.IsNullOrEmpty(DiagRequirement.Value))
            {
                if (writeNonSplits || ((splitKeyList != null) && splitKeyList.Contains(DiagRequirement)))
                {
                    writer.WriteElementString("DIAG-REQUIREMENT", DiagRequirement.Value);
                }
            }
            if (SecurityAccessLevel.Value.HasValue & writeNonSplits)
            {
                writer.WriteElementString("SECURITY-ACCESS-LEVEL", SecurityAccessLevel.Value.Value.ToString(NumberFormatInfo.InvariantInfo));
            }
        }

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(Audiences)) Audiences.Clear();
            if (!splitKeyList.Contains(DiagRequirement)) DiagRequirement.Set(default(string));
            if (!splitKeyList.Contains(SecurityAccessLevel)) SecurityAccessLevel.Set(default(uint?));
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains("AUDIENCES") && !(node.Element(node.Name.Namespace + "AUDIENCES") is null || node.Element(node.Name.Namespace + "AUDIENCES").IsEmpty))
            {
                return true;
            }
            if (!splitKeyList.Contains("DIAG-REQUIREMENT") && node.Element(node.Name.Namespace + "DIAG-REQUIREMENT") is not null)
            {
                return true;
            }
            return !splitKeyList.Contains("SECURITY-ACCESS-LEVEL") && node.Element(node.Name.Namespace + "SECURITY-ACCESS-LEVEL") is not null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(Audiences) && Audiences.Any())
            {
                return true;
            }
            if (!splitKeyList.Contains(DiagRequirement) && DiagRequirement.Value is not null)
            {
                return true;
            }
            if (!splitKeyList.Contains(SecurityAccessLevel) &&  SecurityAccessLevel.Value is not null)
            {
                return true;
            }
            return false;
        }

    }
} // namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
