using torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// The <em>UML class</em> <code>HeapUsage</code> is this class' name in the AUTOSAR metamodel. torneTec ZalmeRa generates for this UML class:
    ///   <para>Interface <code>IHeapUsage</code></para>
    ///   <para>Class <code>HeapUsage</code></para>
    /// <para/>
    /// <h3>Interface IHeapUsage, class HeapUsage</h3>
    /// Models heap memory consumption by the software..
    /// </summary>

    [DataContract(IsReference = true), ContextID(101, 700, 341)]
    [GeneratedCode("AR", "")]
    public abstract class HeapUsage : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.Identifiable, IHeapUsage
    {
        #region class constructors

        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="owner">The object's parent, also called the container or owner.</param>
        [GeneratedCode("AR", "")]
        public HeapUsage(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "HeapUsage";
            }
        }

        /// <summary>
        /// Generated constructor.
        /// </summary>
        /// <param name="name">The name of the created object, which might be changed.</param>
        /// <param name="owner">The object's parent, also called the container or owner.</param>
        [GeneratedCode("AR", "")]
        public HeapUsage(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Internally used copy constructor.
        /// </summary>
        /// <param name="source">The element to copy</param>
        /// <param name="newOwner">The new owner of the copy. The complete object tree is cloned - <paramref name="newOwner"/> is only the owner of this instance.</param>
        /// <param name="copyProtocol">Has to be specified and used internally. It keeps track of all objects that have been copied and copies all objects referencing each other only once.</param>
        [GeneratedCode("AR", "")]
        protected HeapUsage(HeapUsage source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        #endregion

        #region HardwareConfiguration
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IHardwareConfiguration, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.HardwareConfiguration> hardwareConfigurationDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IHardwareConfiguration> HardwareConfiguration
        {
            get
            {
                this.hardwareConfigurationDescriptor = this.hardwareConfigurationDescriptor ?? new CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.IHardwareConfiguration, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.HardwareConfiguration>();
                if (!this.hardwareConfigurationDescriptor.IsInitialized)
                {
                    this.hardwareConfigurationDescriptor.Initialize(this, HardwareConfigurationStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.HardwareConfiguration(this), true, false, null, null);
                }
                return this.hardwareConfigurationDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic HardwareConfigurationStatic
        {
            get
            {
                return HeapUsageStatic.HardwareConfiguration ?? (HeapUsageStatic.HardwareConfiguration = new PropertyDescriptorStatic("HardwareConfiguration"));
            }
        }
        #endregion HardwareConfiguration

        #region HwElementRef
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> hwElementRefDescriptor;

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement> HwElementRef
        {
            get
            {
                this.hwElementRefDescriptor = this.hwElementRefDescriptor ?? new ARPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.EcuResourceTemplate.IHwElement>();
                if (!this.hwElementRefDescriptor.IsInitialized)
                {
                    this.hwElementRefDescriptor.Initialize(this, HwElementRefStatic, true, false, false, false, null, null);
                }
                return this.hwElementRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic HwElementRefStatic
        {
            get
            {
                return HeapUsageStatic.HwElementRef ?? (HeapUsageStatic.HwElementRef = new PropertyDescriptorStatic("HwElementRef"));
            }
        }
        #endregion HwElementRef

        #region SoftwareContext
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ISoftwareContext, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.SoftwareContext> softwareContextDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<ISoftwareContext> SoftwareContext
        {
            get
            {
                this.softwareContextDescriptor = this.softwareContextDescriptor ?? new CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.ISoftwareContext, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.SoftwareContext>();
                if (!this.softwareContextDescriptor.IsInitialized)
                {
                    this.softwareContextDescriptor.Initialize(this, SoftwareContextStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.SoftwareContext(this), true, false, null, null);
                }
                return this.softwareContextDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic SoftwareContextStatic
        {
            get
            {
                return HeapUsageStatic.SoftwareContext ?? (HeapUsageStatic.SoftwareContext = new PropertyDescriptorStatic("SoftwareContext"));
            }
        }
        #endregion SoftwareContext

        #region VariationPoint
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint> variationPointDescriptor;

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false, null, null);
                }
                return this.variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                return HeapUsageStatic.VariationPoint ?? (HeapUsageStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint"));
            }
        }
        #endregion VariationPoint

		/// <summary>
        /// Method called at initialization by an XML read protocol (re-reading, template-based construction, logical split). Not to be called by the API user. 
        /// </summary>
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            #region Class content
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            XElement subNode;
             
            subNode = node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION");
            if (subNode != null)
            {
                if (this.HardwareConfiguration.Value == null)
                {
                    this.HardwareConfiguration.SetNew(false);
                }
                ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.HardwareConfiguration)this.HardwareConfiguration.Value).ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.HardwareConfiguration.Value != null)
            {
                this.HardwareConfiguration.Clear();
            }

            subNode = node.Element(node.Name.Namespace + "HW-ELEMENT-REF");
            if (subNode != null)
            {
                string name;
                string @namespace;
                uint? atElementInternal;
                string target;
                HwElementRef.Set(XmlReaderHelper.ReadObjectReferenceContent(subNode, out name, out @namespace, out atElementInternal, out target), name, @namespace, atElementInternal, target);
            }
            else if (clearNonSplits && this.HwElementRef.Value != null)
            {
                this.HwElementRef.Clear();
            }

            subNode = node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT");
            if (subNode != null)
            {
                if (this.SoftwareContext.Value == null)
                {
                    this.SoftwareContext.SetNew(false);
                }
                ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ResourceConsumption.SoftwareContext)this.SoftwareContext.Value).ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.SoftwareContext.Value != null)
            {
                this.SoftwareContext.Clear();
            }

            subNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (subNode != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew(false);
                }
                ((global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint)this.VariationPoint.Value).ReadFromXml(subNode, ref atElement, protocol, true);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
            #endregion Class content
        }

        /// <summary>
        /// Method generating ARXML. Not to be called by the API user.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            #region Class content
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (this.HardwareConfiguration.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HardwareConfiguration)))
                {
                    writer.WriteStartElement("HARDWARE-CONFIGURATION");
                    ((IARObject)this.HardwareConfiguration.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)null);
                    writer.WriteEndElement();
                }
            }

            if (!string.IsNullOrEmpty(this.HwElementRef.AUTOSARReference.ExportInformation.Path))
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.HwElementRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.HwElementRef.AUTOSARReference, "HW-ELEMENT-REF");
                }
            }

            if (this.SoftwareContext.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SoftwareContext)))
                {
                    writer.WriteStartElement("SOFTWARE-CONTEXT");
                    ((IARObject)this.SoftwareContext.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)null);
                    writer.WriteEndElement();
                }
            }

            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    ((IARObject)this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, (HashSet<IBaseDescriptor>)null);
                    writer.WriteEndElement();
                }
            }
            #endregion Class content
        }

        #region AutosarProjectFileRefs
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Gets the descriptor for the property 'AutosarProjectFileRefs'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="OListDescriptor{T}"/> belonging to this 'AutosarProjectFileRefs' property. With this, you get access to all descriptor-specific members and methods such as <see cref="ModelDescriptor.DescriptorStatus"/> or <see cref="OListDescriptor{T}.Contains(T)"/>.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic, true, null, null, null);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }

        /// <summary>
        /// Static access to the descriptor for the property 'AutosarProjectFileRefs'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="ListDescriptorStatic"/> belonging to this 'AutosarProjectFileRefs' property. With this, you get access to all descriptor-specific static data, e.g., <see cref="ModelDescriptorStatic.Name"/>
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                return HeapUsageStatic.AutosarProjectFileRefs ?? (HeapUsageStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs"));
            }
        }
        #endregion

        #region ActiveSplitCarrierRef
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Static access to the descriptor for the property 'ActiveSplitCarrierRef'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="PropertyDescriptorStatic"/> belonging to this 'ActiveSplitCarrierRef' property. With this, you get access to all descriptor-specific static data, e.g., <see cref="ModelDescriptorStatic.Name"/>.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                return HeapUsageStatic.ActiveSplitCarrierRef ?? (HeapUsageStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef"));
            }
        }
        #endregion

        #region MainSplitCarrierRef
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        /// <summary>
        /// Gets the descriptor for the property 'MainSplitCarrierRef'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="IORPropertyDescriptor{T}"/> belonging to this 'MainSplitCarrierRef' property.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        /// <summary>
        /// Static access to the descriptor for the property 'MainSplitCarrierRef'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="PropertyDescriptorStatic"/> belonging to this 'MainSplitCarrierRef' property. With this, you get access to all descriptor-specific static data, e.g., <see cref="ModelDescriptorStatic.Name"/>.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                return HeapUsageStatic.MainSplitCarrierRef ?? (HeapUsageStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef"));
            }
        }
        #endregion

        #region ReadableSplitKey
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Static access to the descriptor for the property 'ReadableSplitKey'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="ReadOnlyPropertyDescriptorStatic"/> belonging to this 'ReadableSplitKey' property. With this, you get access to all descriptor-specific static data, e.g., <see cref="ModelDescriptorStatic.Name"/>.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                return HeapUsageStatic.ReadableSplitKey ?? (HeapUsageStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey"));
            }
        }
        #endregion

        #region UniqueAutosarProjectFileAssignment
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        /// <summary>
        /// Gets the descriptor for the property 'UniqueAutosarProjectFileAssignment'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="IReadOnlyPropertyDescriptor{T}"/> belonging to this 'UniqueAutosarProjectFileAssignment' property.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false, null);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        /// <summary>
        /// Static access to the descriptor for the property 'UniqueAutosarProjectFileAssignment'.
        /// </summary>
        /// <remarks>
        /// Via this property you get a reference to the <see cref="ReadOnlyPropertyDescriptorStatic"/> belonging to this 'UniqueAutosarProjectFileAssignment' property. With this, you get access to all descriptor-specific static data, e.g., <see cref="ModelDescriptorStatic.Name"/>.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                return global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment ?? (global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment"));
            }
        }
        #endregion

        #region ISplitCarrier
        /// <summary>
        ///  Gets all <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> elements.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() || !((BaseElement)this).IsSplitable)
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Checks whether this element has no more than one <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Checks whether this element belongs to the given <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="file">The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to check.</param>
        /// <returns>
        /// Returns <em>true</em> if this element belongs to the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/>; otherwise <em>false</em>. In general, inherited split elements are considered as well.
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return (this.GetAutosarProjectFileRefs().Contains(file));
        }
        #endregion
        
        #region ISplittable
        /// <summary>
        /// Moves the split.
        /// </summary>
        /// <param name="source"> The source <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> which belongs to the element. </param>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to which the element should be moved. </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Checks whether the split can be moved using method <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.ISplittable.MoveToAutosarProjectFile(IAutosarProjectFile, IAutosarProjectFile)"/>.
        /// </summary>
        /// <param name="source"> The source <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> which belongs to the element. </param>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to which the element should be moved. </param>        
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Moves this split to only the given target and removes the split for every other <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/>.
        /// </summary>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to which the split should be moved. </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks whether the method <see cref="MoveToThisAutosarProjectFileOnly"/> could move the split only to the given <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> specified by <paramref name="target"/>.
        /// </summary>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to which the split should be moved. </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Adds the split to the given <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> <paramref name="target"/>, which results in fireing of corresponding events it the given target file has no split carrier already.    
        /// </summary>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to add. </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Checks whether method <see cref="AddSplitToAutosarProjectFile"/> could add the given <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> specified by <paramref name="target"/>.
        /// </summary>
        /// <param name="target"> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to add. </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Returns the AUTOSAR project file which should be used for a new created splittable child.
        /// </summary>
        /// <returns> The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/>, which should be used for a new child; or <em>null</em>, if no one can be found. </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Gets the owner and requires that the owner is a <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ISplitCarrier "/>.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return this.Owner as ISplitCarrier;
            }
        }
        #endregion

        #region ISplitCarrier internal and hidden     
        /// <summary>
        /// Hidden method called from within the API to set the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/>. Not to be called by the API user.
        /// </summary>
        /// <param name="target">A <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Hidden method called from within the API to remove the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> specified by <paramref name="target"/>. Not to be called by the API user.
        /// </summary>
        /// <param name="target">The <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile"/> to remove.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Hidden method called from within the API. Not to be called by the API user.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }
        #endregion   
             
        #region internal template methods
        /// <summary>
        /// Initializes the element from the default split.
        /// </summary>
        /// <param name="suppressEvent">Parameter <em>suppressEvent</em> can have two values: </param>
        /// <list type ="bullet">
        /// <item>
        /// <description><em>true</em>: Notifications must be suppressed (no <code>ElementStructureChanged</code> events, since necessary events are fired from the outer linking procedure).</description>
        /// </item>
        /// <item>
        /// <description><em>false</em>: Notifications must be raised (i.e., <code>ElementStructureChanged</code> event should be called, etc.).</description>
        /// </item>
        /// </list>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if(this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }	
        }

        /// <summary>
        /// Called internally, when object is being deleted. Not to be called by the API user.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var autosarProjectFile in this.GetAutosarProjectFileRefs())
            {
                autosarProjectFile.InternalFireSplitAssignmentChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Remove, this);
            }
            
            base.DeleteElement();
        }

        /// <summary>
        /// Called internally to initialize newly created object after a deep copy. Not to be called by the API user.
        /// </summary>
        /// <param name="copyProtocol"> The current <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol"/></param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            this.AutosarProjectFileRefs.Clear();
        }
        #endregion

        #region notification handling
        
        /// <summary>
        /// Sets the <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> that contains this <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> and calls the <see cref="Splittables.StoreForMove(ISplitCarrier)">Splittables.StoreForMove</see> method.
        /// </summary>
        /// <param name="value">The new <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> to set.</param>
        /// <returns>An <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementCheckResult"/> that indicates whether the given <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> may be used as new owner for this object.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && ((BaseElement)this).IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Calls the <see cref="Splittables.FireStructureChangedToAutosarProjectFiles(ISplitCarrier)">Splittables.FireStructureChangedToAutosarProjectFiles</see> method if this <see cref="torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement"/> can be split.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if(((BaseElement)this).IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion
        #region split id and splittable methods

        /// <summary>
        /// Called internally to delete not all properties, but only non-split prioperties. Not to be called by the API user.
        /// </summary>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            #region Class content

            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.HardwareConfiguration))
            {
                this.HardwareConfiguration.Clear();
            }

            if (!splitKeyList.Contains(this.HwElementRef))
            {
                this.HwElementRef.Clear();
            }

            if (!splitKeyList.Contains(this.SoftwareContext))
            {
                this.SoftwareContext.Clear();
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
            #endregion Class content

        }

       /// <summary>
        /// Returns <em>true</em>, if this class contains non-split elements anywhere below the given <paramref name="node"/>.
        /// </summary>
        /// <param name="node"> The <see cref="System.Xml.Linq.XElement"/> to check for. </param>
        /// <param name="splitKeyList"> The list of split tags to check for. </param>
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            #region Class content
 
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains("HARDWARE-CONFIGURATION") && node.Element(node.Name.Namespace + "HARDWARE-CONFIGURATION") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("HW-ELEMENT-REF") && node.Element(node.Name.Namespace + "HW-ELEMENT-REF") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("SOFTWARE-CONTEXT") && node.Element(node.Name.Namespace + "SOFTWARE-CONTEXT") != null)
            {
                return true;
            }

            if (!splitKeyList.Contains("VARIATION-POINT") && node.Element(node.Name.Namespace + "VARIATION-POINT") != null)
            {
                return true;            
            }          
            #endregion Class content
            
            return false;
        }

        /// <summary>
       /// Returns <em>true</em>, if this class contains non-split elements anywhere below the given <paramref name="node"/>.
       /// </summary>
       /// <param name="splitKeyList"> The list of split tags to check for. </param>
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            #region Class content
            
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            if (!splitKeyList.Contains(this.HardwareConfiguration) && this.HardwareConfiguration.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.HwElementRef) && this.HwElementRef.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.SoftwareContext) && this.SoftwareContext.Value != null)
            {
                return true;
            }

            if (!splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null)
            {
                return true;            
            }          
            #endregion Class content
            
            return false;
        }

        /// <summary>
        /// Returns <em>true</em>, if this object can be split. This is the case if its owner can be split.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override bool IsSplitable
        {
            get
            {
                 return this.Owner != null && ((BaseElement)this.Owner).IsSplitable;
            }
        }

        /// <summary>
        /// Fills the given list with the elements which serve as the key when splitting. There may be just one element in the list for objects that may be split in a 1:1 manner, whereas there may be multiple elements for 1:n-splittable elements.
        /// </summary>
        /// <remarks>
        /// The caller of this method has to take care of clearing the list before calling this method.
        /// </remarks>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
			
            splitKeyList.Add(this.VariationPoint);
        }
        #endregion
	}
}
