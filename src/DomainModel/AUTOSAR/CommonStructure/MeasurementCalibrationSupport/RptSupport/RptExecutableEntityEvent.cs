#pragma warning disable 1591

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport.RptSupport
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;

    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;




    /// <summary>
    /// Represents (A)UTOSAR (C)lassic (P)latform (S)oftware (S)chema element
    /// "RPT-EXECUTABLE-ENTITY-EVENT" of DataType class "RPT-EXECUTABLE-ENTITY-EVENT"
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextIDAttribute(101, 700, 993)]

    public class RptExecutableEntityEvent : Identifiable, IRptExecutableEntityEvent
    {
        #region private descriptor fields
        /// <summary>
        /// Descriptor for property '<see cref="ExecutionContextRefs"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IRptExecutionContext> executionContextRefsDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="McDataAssignments"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment> mcDataAssignmentsDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="RptEventId"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<uint?> rptEventIdDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="RptExecutableEntityProperties"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptExecutableEntityProperties, RptExecutableEntityProperties> rptExecutableEntityPropertiesDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="RptImplPolicy"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy> rptImplPolicyDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="RptServicePointPostRefs"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IRptServicePoint> rptServicePointPostRefsDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="RptServicePointPreRefs"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ARListDescriptor<IRptServicePoint> rptServicePointPreRefsDescriptor;
        /// <summary>
        /// Descriptor for property '<see cref="VariationPoint"/>'
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;
        [TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;
        [TransientFieldAttribute]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;
        #endregion

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class.
        /// </summary>
        /// <param name="owner">
        /// The owner of the object.
        /// </param>
        [GeneratedCode("AR", "")]
        public RptExecutableEntityEvent(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        { }

        /// <summary>
        /// Gets the default name for <see cref="RptExecutableEntityEvent"/> creation.
        /// </summary>
        /// <value>
        /// The default name.
        /// </value>
        [GeneratedCode("AR", "")]
        private new static string DefaultName
        {
            get
            {
                return "RptExecutableEntityEvent";
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class.
        /// </summary>
        /// <param name="name">
        /// The name of the object.
        /// </param>
        /// <param name="owner">
        /// The owner of the object.
        /// </param>
        [GeneratedCode("AR", "")]
        public RptExecutableEntityEvent(string name, BaseElement owner)
            : base(name, owner)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RptExecutableEntityEvent"/> class for copy purposes.
        /// </summary>
        /// <param name="source">
        /// The source object.
        /// </param>
        /// <param name="newOwner">
        /// The new owner of the object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol.
        /// </param>
        [GeneratedCode("AR", "")]
        protected RptExecutableEntityEvent(RptExecutableEntityEvent source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        { }
        #endregion

        #region public descriptor properties
        /// <summary>
        /// This attribute allows referring to
        /// execution contexts.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IRptExecutionContext> ExecutionContextRefs
        {
            get
            {
                executionContextRefsDescriptor = executionContextRefsDescriptor ?? new ARListDescriptor<IRptExecutionContext>();

                if (!executionContextRefsDescriptor.IsInitialized)
                {
                    executionContextRefsDescriptor.Initialize(
                        this,
                        ExecutionContextRefsStatic,
                        true);
                }

                return executionContextRefsDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ExecutionContextRefsStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.ExecutionContextRefs
                    ?? (RptExecutableEntityEventStatic.ExecutionContextRefs = new ListDescriptorStatic("ExecutionContextRefs"));
            }
        }

        /// <summary>
        /// Can be used to assign MC data to an RPT-EE in a way that
        /// can be configured by the user of the ZalmeRa tooling
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRoleBasedMcDataAssignment> McDataAssignments
        {
            get
            {
                mcDataAssignmentsDescriptor = mcDataAssignmentsDescriptor ?? new CreateableListDescriptor<IRoleBasedMcDataAssignment, RoleBasedMcDataAssignment>();

                if (!mcDataAssignmentsDescriptor.IsInitialized)
                {
                    mcDataAssignmentsDescriptor.Initialize(
                        this,
                        McDataAssignmentsStatic,
                        () => 
                        {
                            return new RoleBasedMcDataAssignment(this);
                        },
                        true);
                }

                return mcDataAssignmentsDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic McDataAssignmentsStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.McDataAssignments
                    ?? (RptExecutableEntityEventStatic.McDataAssignments = new ListDescriptorStatic("McDataAssignments"));
            }
        }

        /// <summary>
        /// Enables to assign an integer value to a data stream
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<uint?> RptEventId
        {
            get
            {
                rptEventIdDescriptor = rptEventIdDescriptor ?? new PrimitiveDescriptor<uint?>();

                if (!rptEventIdDescriptor.IsInitialized)
                {
                    rptEventIdDescriptor.Initialize(
                        this,
                        RptEventIdStatic,
                        true);
                }

                return rptEventIdDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic RptEventIdStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.RptEventId
                    ?? (RptExecutableEntityEventStatic.RptEventId = new PrimitiveDescriptorStatic("RptEventId"));
            }
        }

        /// <summary>
        /// A function can optionally use an RPT-EE itself.
        /// This attribute enables to specify in which way an RPT-EE
        /// is used in the function that is implemented by the referencing
        /// executable entity.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRptExecutableEntityProperties> RptExecutableEntityProperties
        {
            get
            {
                rptExecutableEntityPropertiesDescriptor = rptExecutableEntityPropertiesDescriptor ?? new CreateablePropertyDescriptor<IRptExecutableEntityProperties, RptExecutableEntityProperties>();

                if (!rptExecutableEntityPropertiesDescriptor.IsInitialized)
                {
                    rptExecutableEntityPropertiesDescriptor.Initialize(
                        this,
                        RptExecutableEntityPropertiesStatic,
                        () => 
                        {
                            return new RptExecutableEntityProperties(this);
                        },
                        true);
                }

                return rptExecutableEntityPropertiesDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RptExecutableEntityPropertiesStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.RptExecutableEntityProperties
                    ?? (RptExecutableEntityEventStatic.RptExecutableEntityProperties = new PropertyDescriptorStatic("RptExecutableEntityProperties"));
            }
        }

        /// <summary>
        /// When using an RPT-EE in an AUTOSAR software module,
        /// there are certain restrictions with regard to concurrency
        /// or re-entrancy of runnables that call the RPT-EE.
        /// With this attribute, VFB model users can express such constraints.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IRptImplPolicy> RptImplPolicy
        {
            get
            {
                rptImplPolicyDescriptor = rptImplPolicyDescriptor ?? new CreateablePropertyDescriptor<IRptImplPolicy, RptImplPolicy>();

                if (!rptImplPolicyDescriptor.IsInitialized)
                {
                    rptImplPolicyDescriptor.Initialize(
                        this,
                        RptImplPolicyStatic,
                        () => 
                        {
                            return new RptImplPolicy(this);
                        },
                        true);
                }

                return rptImplPolicyDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RptImplPolicyStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.RptImplPolicy
                    ?? (RptExecutableEntityEventStatic.RptImplPolicy = new PropertyDescriptorStatic("RptImplPolicy"));
            }
        }

        /// <summary>
        /// Since an RPT-EE has at least a pre- or a post-service-point,
        /// this attribute indicates for each service point in what state the
        /// service point shall be when the RPT-EE is executed.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IRptServicePoint> RptServicePointPostRefs
        {
            get
            {
                rptServicePointPostRefsDescriptor = rptServicePointPostRefsDescriptor ?? new ARListDescriptor<IRptServicePoint>();

                if (!rptServicePointPostRefsDescriptor.IsInitialized)
                {
                    rptServicePointPostRefsDescriptor.Initialize(
                        this,
                        RptServicePointPostRefsStatic,
                        true);
                }

                return rptServicePointPostRefsDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptServicePointPostRefsStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.RptServicePointPostRefs
                    ?? (RptExecutableEntityEventStatic.RptServicePointPostRefs = new ListDescriptorStatic("RptServicePointPostRefs"));
            }
        }

        /// <summary>
        /// Since an RPT-EE has at least a pre- or a post-service-point,
        /// this attribute indicates for each service point in what state the
        /// service point shall be when the RPT-EE is entered.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IARListDescriptor<IRptServicePoint> RptServicePointPreRefs
        {
            get
            {
                rptServicePointPreRefsDescriptor = rptServicePointPreRefsDescriptor ?? new ARListDescriptor<IRptServicePoint>();

                if (!rptServicePointPreRefsDescriptor.IsInitialized)
                {
                    rptServicePointPreRefsDescriptor.Initialize(
                        this,
                        RptServicePointPreRefsStatic,
                        true);
                }

                return rptServicePointPreRefsDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic RptServicePointPreRefsStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.RptServicePointPreRefs
                    ?? (RptExecutableEntityEventStatic.RptServicePointPreRefs = new ListDescriptorStatic("RptServicePointPreRefs"));
            }
        }

        /// <summary>
        /// Indicates that this NamedAtpElement is variable within a VariantHandlingScope
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                variationPointDescriptor = variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();

                if (!variationPointDescriptor.IsInitialized)
                {
                    variationPointDescriptor.Initialize(
                        this,
                        VariationPointStatic,
                        () => 
                        {
                            return new VariationPoint(this);
                        },
                        true);
                }

                return variationPointDescriptor;
            }
        }
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.VariationPoint
                    ?? (RptExecutableEntityEventStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        #endregion

        #region ICloneableEntity & IBaseElement methods
        /// <summary>
        /// Clones this object and its children.
        /// </summary>
        /// <param name="newOwner">
        /// The new owner of this object.
        /// </param>
        /// <param name="copyProtocol">
        /// The copy protocol.
        /// </param>
        /// <returns>
        /// The cloned object.
        /// </returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new RptExecutableEntityEvent(this, newOwner, copyProtocol);
        }
        #endregion

        #region Xml read write methods
        /// <summary>
        /// Reads the object from an AUTOSAR XML element node.
        /// </summary>
        /// <param name="node">
        /// The AUTOSAR XML element node.
        /// </param>
        /// <param name="atElement">
        /// Index to position within read Xml element
        /// </param>
        /// <param name="protocol">
        /// The XmlReadProtocol.
        /// </param>
        /// <param name="clearNonSplits">
        /// If <c>true</c> all non split elements gets cleared.
        /// </param>
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            XElement child;
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int index = 0;

            if (clearNonSplits)
            {
                ExecutionContextRefs.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "EXECUTION-CONTEXT-REFS")) != null)
            {
                foreach (var item in child.Elements(child.Name.Namespace + "EXECUTION-CONTEXT-REF"))
                {
                    string path;
                    string semanticInformation;
                    uint? xPath;
                    string idRef;

                    ExecutionContextRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(item, out path, out semanticInformation, out xPath, out idRef), path, semanticInformation, xPath, idRef);
                }
            }

            if ((child = node.Element(node.Name.Namespace + "MC-DATA-ASSIGNMENTS")) != null)
            {
                index = clearNonSplits ? 0 : McDataAssignments.Count;
                foreach (var item in child.Elements(child.Name.Namespace + "ROLE-BASED-MC-DATA-ASSIGNMENT"))
                {
                    if (McDataAssignments.Count == index)
                    {
                        McDataAssignments.AddNew().ReadFromXml(item, ref atElement, protocol);
                    }
                    else
                    {
                        McDataAssignments.ElementAt(index).ReadFromXml(item, ref atElement, protocol);
                    }

                    index++;
                }
            }

            while (clearNonSplits && McDataAssignments.Count > index)
            {
                McDataAssignments.Last().Delete();
            }

            if ((child = node.Element(node.Name.Namespace + "RPT-EVENT-ID")) != null)
            {
                RptEventId.Set(XmlReaderHelper.ReadCustomUInt(child, this));
            }
            else if (clearNonSplits)
            {
                RptEventId.Set(null);
            }

            if ((child = node.Element(node.Name.Namespace + "RPT-EXECUTABLE-ENTITY-PROPERTIES")) != null)
            {
                if (RptExecutableEntityProperties.Value == null)
                {
                    RptExecutableEntityProperties.SetNew();
                }

                RptExecutableEntityProperties.Value.ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && RptExecutableEntityProperties.Value != null)
            {
                RptExecutableEntityProperties.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "RPT-IMPL-POLICY")) != null)
            {
                if (RptImplPolicy.Value == null)
                {
                    RptImplPolicy.SetNew();
                }

                RptImplPolicy.Value.ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && RptImplPolicy.Value != null)
            {
                RptImplPolicy.Clear();
            }
            

            if (clearNonSplits)
            {
                RptServicePointPostRefs.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "RPT-SERVICE-POINT-POST-REFS")) != null)
            {
                foreach (var item in child.Elements(child.Name.Namespace + "RPT-SERVICE-POINT-POST-REF"))
                {
                    string path;
                    string semanticInformation;
                    uint? xPath;
                    string idRef;

                    RptServicePointPostRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(item, out path, out semanticInformation, out xPath, out idRef), path, semanticInformation, xPath, idRef);
                }
            }

            if (clearNonSplits)
            {
                RptServicePointPreRefs.Clear();
            }

            if ((child = node.Element(node.Name.Namespace + "RPT-SERVICE-POINT-PRE-REFS")) != null)
            {
                foreach (var item in child.Elements(child.Name.Namespace + "RPT-SERVICE-POINT-PRE-REF"))
                {
                    string path;
                    string semanticInformation;
                    uint? xPath;
                    string idRef;

                    RptServicePointPreRefs.Add(XmlReaderHelper.ReadObjectReferenceContent(item, out path, out semanticInformation, out xPath, out idRef), path, semanticInformation, xPath, idRef);
                }
            }

            if ((child = node.Element(node.Name.Namespace + "VARIATION-POINT")) != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew();
                }

                VariationPoint.Value.ReadFromXml(child, ref atElement, protocol);
            }
            else if (clearNonSplits && VariationPoint.Value != null)
            {
                VariationPoint.Clear();
            }
        }

        /// <summary>
        /// Writes the object to an AUTOSAR XML writer.
        /// </summary>
        /// <param name="writer">
        /// The AUTOSAR XML writer.
        /// </param>
        /// <param name="autosarProjectFile">
        /// If the value is not null only the contents are written which belong to this File.
        /// </param>
        /// <param name="writeNonSplits">
        /// If <c>true</c> any elements not covered by splitts are written.
        /// </param>
        /// <param name="splitKeyList">
        /// Contains ShortNames of all elements to write.
        /// </param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || !IsSplitable || this.MainSplitCarrierRef.Value == autosarProjectFile;

            var newSplitKeyList = new HashSet<IBaseDescriptor>();
            this.FillSplitKeyList(newSplitKeyList);
            splitKeyList = newSplitKeyList;
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (ExecutionContextRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList?.Contains(ExecutionContextRefs) ?? false)))
            {
                writer.WriteStartElement("EXECUTION-CONTEXT-REFS");
                foreach (var item in this.ExecutionContextRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(item.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "EXECUTION-CONTEXT-REF");
                    }
                }

                writer.WriteEndElement();
            }

            if (McDataAssignments.Count > 0 && writeNonSplits)
            {
                writer.WriteStartElement("MC-DATA-ASSIGNMENTS");
                foreach (var item in this.McDataAssignments)
                {
                    writer.WriteStartElement("ROLE-BASED-MC-DATA-ASSIGNMENT");
                    item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            if (RptEventId.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("RPT-EVENT-ID", RptEventId.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }

            if (RptExecutableEntityProperties.Value != null && (writeNonSplits || (splitKeyList?.Contains(RptExecutableEntityProperties) ?? false)))
            {
                writer.WriteStartElement("RPT-EXECUTABLE-ENTITY-PROPERTIES");
                RptExecutableEntityProperties.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (RptImplPolicy.Value != null && (writeNonSplits || (splitKeyList?.Contains(RptImplPolicy) ?? false)))
            {
                writer.WriteStartElement("RPT-IMPL-POLICY");
                RptImplPolicy.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }

            if (RptServicePointPostRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList?.Contains(RptServicePointPostRefs) ?? false)))
            {
                writer.WriteStartElement("RPT-SERVICE-POINT-POST-REFS");
                foreach (var item in this.RptServicePointPostRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(item.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "RPT-SERVICE-POINT-POST-REF");
                    }
                }

                writer.WriteEndElement();
            }

            if (RptServicePointPreRefs.AUTOSARReferences.Any() && (writeNonSplits || (splitKeyList?.Contains(RptServicePointPreRefs) ?? false)))
            {
                writer.WriteStartElement("RPT-SERVICE-POINT-PRE-REFS");
                foreach (var item in this.RptServicePointPreRefs.AUTOSARReferences)
                {
                    if (!string.IsNullOrEmpty(item.ExportInformation.Path))
                    {
                        XmlReaderHelper.WriteObjectReference(writer, item, "RPT-SERVICE-POINT-PRE-REF");
                    }
                }

                writer.WriteEndElement();
            }

            if (VariationPoint.Value != null && (writeNonSplits || (splitKeyList?.Contains(VariationPoint) ?? false)))
            {
                writer.WriteStartElement("VARIATION-POINT");
                VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }
        #endregion
        #region ISplittable Methodes
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();

                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true);
                }

                return this.autosarProjectFileRefsDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.AutosarProjectFileRefs
                    ?? (RptExecutableEntityEventStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.ActiveSplitCarrierRef
                    ?? (RptExecutableEntityEventStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }

                return this.mainSplitCarrierRefDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.MainSplitCarrierRef
                    ?? (RptExecutableEntityEventStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return RptExecutableEntityEventStatic.ReadableSplitKey
                    ?? (RptExecutableEntityEventStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile(), false);
                }

                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment
                    ?? (CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (!this.AutosarProjectFileRefs.Any() && this.IsSplitable)
            {
                return base.GetAutosarProjectFileRefs();
            }

            return this.AutosarProjectFileRefs;
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target, null, Guid.Empty);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
        #endregion
        #region IOrCollectableElement Methodes
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        #endregion
        #region BaseElement Methodes
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var file in this.GetAutosarProjectFileRefs())
            {
                file.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);
            this.AutosarProjectFileRefs.Clear();
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion
        #region ARObject Methodes
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.ExecutionContextRefs))
            {
                ExecutionContextRefs.Clear();
            }

            if (!splitKeyList.Contains(this.McDataAssignments))
            {
                McDataAssignments.Clear();
            }

            if (!splitKeyList.Contains(this.RptEventId))
            {
                RptEventId.Set(null);
            }

            if (!splitKeyList.Contains(this.RptExecutableEntityProperties))
            {
                RptExecutableEntityProperties.Clear();
            }

            if (!splitKeyList.Contains(this.RptImplPolicy))
            {
                RptImplPolicy.Clear();
            }

            if (!splitKeyList.Contains(this.RptServicePointPostRefs))
            {
                RptServicePointPostRefs.Clear();
            }

            if (!splitKeyList.Contains(this.RptServicePointPreRefs))
            {
                RptServicePointPreRefs.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return
            (!splitKeyList.Contains("EXECUTION-CONTEXT-REFS") && !(node.Element(node.Name.Namespace + "EXECUTION-CONTEXT-REFS")?.IsEmpty ?? true)) ||
            (!splitKeyList.Contains("MC-DATA-ASSIGNMENTS") && !(node.Element(node.Name.Namespace + "MC-DATA-ASSIGNMENTS")?.IsEmpty ?? true)) ||
            (!splitKeyList.Contains("RPT-EVENT-ID") && (node.Element(node.Name.Namespace + "RPT-EVENT-ID") != null)) ||
            (!splitKeyList.Contains("RPT-EXECUTABLE-ENTITY-PROPERTIES") && (node.Element(node.Name.Namespace + "RPT-EXECUTABLE-ENTITY-PROPERTIES") != null)) ||
            (!splitKeyList.Contains("RPT-IMPL-POLICY") && (node.Element(node.Name.Namespace + "RPT-IMPL-POLICY") != null)) ||
            (!splitKeyList.Contains("RPT-SERVICE-POINT-POST-REFS") && !(node.Element(node.Name.Namespace + "RPT-SERVICE-POINT-POST-REFS")?.IsEmpty ?? true)) ||
            (!splitKeyList.Contains("RPT-SERVICE-POINT-PRE-REFS") && !(node.Element(node.Name.Namespace + "RPT-SERVICE-POINT-PRE-REFS")?.IsEmpty ?? true)) ||
            (!splitKeyList.Contains("VARIATION-POINT") && (node.Element(node.Name.Namespace + "VARIATION-POINT") != null))
            ;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return
            (!splitKeyList.Contains(this.ExecutionContextRefs) && this.ExecutionContextRefs.Any()) ||
            (!splitKeyList.Contains(this.McDataAssignments) && this.McDataAssignments.Any()) ||
            (!splitKeyList.Contains(this.RptEventId) && this.RptEventId.Value != null) ||
            (!splitKeyList.Contains(this.RptExecutableEntityProperties) && this.RptExecutableEntityProperties.Value != null) ||
            (!splitKeyList.Contains(this.RptImplPolicy) && this.RptImplPolicy.Value != null) ||
            (!splitKeyList.Contains(this.RptServicePointPostRefs) && this.RptServicePointPostRefs.Any()) ||
            (!splitKeyList.Contains(this.RptServicePointPreRefs) && this.RptServicePointPreRefs.Any()) ||
            (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            ;
        }

        public override bool IsSplitable
        {
            get { return Owner != null && Owner.IsSplitable; }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);


            splitKeyList.Add(this.VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;
            var tempStr = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(tempStr))
            {
                splitKey = tempStr;
            }



            tempStr = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(tempStr))
            {
                splitKey += "," + tempStr;
            }


            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            var tempStr = this.ShortName.Value;
            if (!string.IsNullOrEmpty(tempStr))
            {
                splitKey = tempStr;
            }



            tempStr = this.VariationPoint.Value?.ShortLabel.Value;
            if (!string.IsNullOrEmpty(tempStr))
            {
                splitKey += "," + tempStr;
            }


            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            var baseDescr = base.InternalReadableSplitKeyNotificationDescriptors() as HashSet<IBaseDescriptor>;
            if (this.VariationPoint.Value != null)
            {
                baseDescr.Add(this.VariationPoint.Value.ShortLabel);
            }

            return baseDescr;
        }

        #endregion
    }
}
