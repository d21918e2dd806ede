namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;

    #region Class ArgumentDataPrototype
    /// <summary>
    /// Representation of the AUTOSAR DataPrototype ARGUMENT DATA PROTOTYPE, derived from 
    /// M2.3.0
    /// Instances of Client/Server paradigms require unambiguous definition of interfaces between servers and clients 
    /// by exchanging data via argument data objects which are typed by AbstractDataType.
    /// </summary>
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 122)]
    public class ArgumentDataPrototype : AutosarDataPrototype,
    IArgumentDataPrototype,
    ApplicationCompositeElementInPortInterfaceInstanceRefSubtypes.IRootDataPrototypeRef,
    DataPrototypeMappingSubtypes.IFirstDataPrototypeRef,
    DataPrototypeMappingSubtypes.ISecondDataPrototypeRef
    {
        #region Fields

        #region AUTOSAR properties

        /// <summary>
        /// Direction of the argument (i.e. in, out or inout).
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ArgumentDirectionEnum> directionDescriptor;

        /// <summary>
        /// If this attribute is set to useArgumentType, then the type used to implement the service interface on the server side is the same as the type used to implement the service interface on the client side. If the attribute is set to useVoid then on the server side the type is void. In this case the user of programming language C: The argument is given as a pointer. The pointer reference requires a corresponding alternation within a transformer between a typed argument on the client side and a pointer on the server side.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PrimitiveDescriptor<ServerArgumentImplPolicyEnum> serverArgumentImplPolicyDescriptor;

        #endregion // #region AUTOSAR properties


        #region AUTOSAR references

        /// <summary>
        /// The variation point id where applicable. This is the root element for all splitable elements below.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IVariationPoint, VariationPoint> variationPointDescriptor;

        #endregion // #region AUTOSAR references

        #region SSEM references

        /// <summary>
        /// Property descriptor for the property AutosarProjectFileRefs
        /// - Upper bound:0 (=unlimited)
        /// - Only for internal use!
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORListDescriptor<IAutosarProjectFile> autosarProjectFileRefsDescriptor;

        /// <summary>
        /// Property descriptor for the property ActiveSplitCarrierRef
        /// - Upper bound:1
        /// - Only for internal use!
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> activeSplitCarrierRefDescriptor;

        /// <summary>
        /// Property descriptor for the property MainSplitCarrierRef
        /// - Upper bound:1
        /// - Only for internal use!
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        private ORPropertyDescriptor<IAutosarProjectFile> mainSplitCarrierRefDescriptor;

        #endregion // #region SSEM references

        #region SSEM properties and methods

        /// <summary>
        /// Property descriptor for the property ReadableSplitKey.
        /// - Type:string
        /// - Only for internal use!
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        /// <summary>
        /// Property descriptor for the property UniqueAutosarProjectFileAssignment.
        /// - Type:bool
        /// - Only for internal use!
        /// </summary>
        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        #endregion // #region SSEM properties and methods

        #endregion

        #region custom code

        /// <summary>
        /// Configures the data prototype so that direction is IN and the ServerArgumentImplPolicy is USE-ARGUMENT-TYPE
        /// </summary>
        protected override void Configure()
        {
            base.Configure();

            this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.USE_ARGUMENT_TYPE);
            this.Direction.Set(ArgumentDirectionEnum.IN);
        }

        /// <summary>
        /// Argument bean never has an initial value.
        /// </summary>
        /// <returns>
        /// Will return null, when there is no value.
        /// </returns>
        public override IValueSpecification GetInitValue()
        {
            return null;
        }

        /// <summary>
        /// Checks if this argument is compatible with the argument clientArgument,
        /// regarding their direction and, when no operation mapping is given, their types.
        /// </summary>
        /// <param name="clientArgument">compared argument</param>
        /// <param name="result">result list for messages</param>
        /// <param name="operationMapping">
        /// operationMapping from ClientServerInterfaces.
        /// Can be null, then the types of both <c>ArgumentDataPrototype</c>s are compared depending on the direction.
        /// </param>
        /// <param name="portOwner">the owner SW - ComponentType of the port this ArgumentDataPrototypes belongs to; may be null.</param>
        /// <param name="rightPortOwner">the owner SW - ComponentType of the port clientArgument's owner port; may be null</param>
        /// <returns>
        /// true, if the arguments are compatible and no messages were collected, otherwise false.
        /// </returns>
        public bool CheckIsCompatibleArgument(
            IArgumentDataPrototype clientArgument,
            IList<RawMessage> result,
            IClientServerOperationMapping operationMapping,
            ISwComponentType portOwner,
            ISwComponentType rightPortOwner)
        {
            if (this == clientArgument)
            {
                // compare this argument to itself:
                // virtual type check!
                return this.CheckIsCompatible(clientArgument, result, false, null, portOwner, rightPortOwner) && (result == null || result.Count == 0);
            }

            if (this.Direction.Value != clientArgument.Direction.Value)
            {
                if (result != null)
                {
                    result.Add(
                        SoftwareSystemsMessages.ArgumentDirectionDiffersMessage(
                            this.Owner,
                            this,
                            clientArgument.Owner,
                            clientArgument));
                }
                else
                {
                    return false;
                }
            }

            if (operationMapping != null)
            {
                operationMapping.ArgumentMappings.FirstOrDefault(
                    item => item.FirstDataPrototypeRef.Value == this && item.SecondDataPrototypeRef.Value == clientArgument
                            || item.FirstDataPrototypeRef.Value == clientArgument &&
                            item.SecondDataPrototypeRef.Value == this);
            }
            else
            {
                // besides checking the direction, both implementation types have to be compatible:
                switch (this.Direction.Value)
                {
                    case ArgumentDirectionEnum.UNDEFINED:
                    case ArgumentDirectionEnum.IN:
                        // type check from the client argument's side
                        return ((IAutosarDataPrototype)clientArgument).CheckIsCompatible(
                                   (IAutosarDataPrototype)this,
                                   result,
                                   true,
                                   null,
                                   portOwner,
                                   rightPortOwner) &&
                               (result == null || result.Count == 0);
                    case ArgumentDirectionEnum.INOUT:
                        // virtual type check!
                        return this.CheckIsCompatible(clientArgument, result, false, null, portOwner, rightPortOwner) && (result == null || result.Count == 0);
                    case ArgumentDirectionEnum.OUT:
                        return this.CheckIsCompatible(clientArgument, result, true, null, portOwner, rightPortOwner) && (result == null || result.Count == 0);
                }
            }

            return result == null || result.Count == 0;
        }

        /// <inheritdoc />
        public override bool IsClassic()
        {
            return ((IPortInterface)this.Owner.Owner).IsClassic();
        }

        #endregion // #region custom code

        #region methods

        #region Constructors

        /// <summary>
        /// Constructs a new instance with default name and specified owner and configures the default values of the composite aggregates.
        /// </summary>
        /// <param name="owner">The owner of the new instance. In case the owner is not null, this instance is automatically added to subelements of the owner.</param>
        [GeneratedCode("AR", "")]
        public ArgumentDataPrototype(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) { }
        /// <summary>
        /// Constructs a new instance of <see cref="ArgumentDataPrototype"/>  with specified name and owner and configures the default values of the composite aggregates.
        /// </summary>
        /// <param name="name">The name of the new instance.</param>
        /// <param name="owner">The owner of the new instance. In case the owner is not null, this instance is automatically added to subelements of the owner.</param>
        [GeneratedCode("AR", "")]
        public ArgumentDataPrototype(string name, BaseElement owner) : base(name, owner) { }

        #endregion

        /// <summary>Gets the default name of this element.</summary>
        /// <value>The default name of this element.</value>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "ArgumentDataPrototype"; }
        }

        /// <summary>
        /// Invokes the copy constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="newOwner">The new owner.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AR", "")] 
        protected ArgumentDataPrototype(ArgumentDataPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

        #region non-generic methods

        #region AUTOSAR properties

        /// <summary>
        /// Getter for the AUTOSAR property Direction.<br />
        /// Direction of the argument (i.e. in, out or inout).
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ArgumentDirectionEnum> Direction
        {
            get
            {
                this.directionDescriptor = this.directionDescriptor ?? new PrimitiveDescriptor<ArgumentDirectionEnum>();
                if (!this.directionDescriptor.IsInitialized)
                {
                    this.directionDescriptor.Initialize(this, DirectionStatic);
                }
                return this.directionDescriptor;
            }
        }

        /// <summary>
        /// Getter for the static descriptor of the AUTOSAR property Direction.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic DirectionStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.Direction == null)
                {
                    ArgumentDataPrototypeStatic.Direction = new PrimitiveDescriptorStatic("Direction");
                }
                return ArgumentDataPrototypeStatic.Direction;
            }
        }

        /// <summary>
        /// Getter for the AUTOSAR property ServerArgumentImplPolicy.<br />
        /// If this attribute is set to useArgumentType, then the type used to implement the service interface on the server side is the same as the type used to implement the service interface on the client side. If the attribute is set to useVoid then on the server side the type is void. In this case the user of programming language C: The argument is given as a pointer. The pointer reference requires a corresponding alternation within a transformer between a typed argument on the client side and a pointer on the server side.
        /// </summary>
        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<ServerArgumentImplPolicyEnum> ServerArgumentImplPolicy
        {
            get
            {
                this.serverArgumentImplPolicyDescriptor = this.serverArgumentImplPolicyDescriptor ?? new PrimitiveDescriptor<ServerArgumentImplPolicyEnum>();
                if (!this.serverArgumentImplPolicyDescriptor.IsInitialized)
                {
                    this.serverArgumentImplPolicyDescriptor.Initialize(this, ServerArgumentImplPolicyStatic);
                }
                return this.serverArgumentImplPolicyDescriptor;
            }
        }

        /// <summary>
        /// Getter for the static descriptor of the AUTOSAR property ServerArgumentImplPolicy.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic ServerArgumentImplPolicyStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.ServerArgumentImplPolicy == null)
                {
                    ArgumentDataPrototypeStatic.ServerArgumentImplPolicy = new PrimitiveDescriptorStatic("ServerArgumentImplPolicy");
                }
                return ArgumentDataPrototypeStatic.ServerArgumentImplPolicy;
            }
        }

        #endregion // #region AUTOSAR properties


        #region AUTOSAR references

        /// <summary>
        /// Getter for the AUTOSAR reference VariationPoint.<br />
        /// The variation point id where applicable. This is the root element for all splitable elements below.
        /// </summary>
        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, VariationPointStatic, () => new VariationPoint(this));
                }
                return this.variationPointDescriptor;
            }
        }

        /// <summary>
        /// Getter for the static descriptor of the AUTOSAR reference VariationPoint.
        /// </summary>
        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.VariationPoint == null)
                {
                    ArgumentDataPrototypeStatic.VariationPoint = new PropertyDescriptorStatic("VariationPoint");
                }
                return ArgumentDataPrototypeStatic.VariationPoint;
            }
        }

        #endregion // #region AUTOSAR references

        /// <summary>
        /// Create a new instance of the same type as this element. Used for copying.
        /// </summary>
        /// <param name="newOwner">The owner of the new element.</param>
        /// <param name="copyProtocol">This protocol is used to crawl through the elements during a copy operation.</param>
        /// <returns>New instance of the element.</returns>
        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new ArgumentDataPrototype(this, newOwner, copyProtocol);
        }

        /// <summary>
        /// AUTOSAR Roles Reader methods
        /// </summary>
        /// <param name="node"><see cref="XElement"/> with information about this element</param>
        /// <param name="atElement">line number in ARXML file where this element's definition begins.</param>
        /// <param name="protocol">current <see cref="XmlReadProtocol"/></param>
        /// <param name="clearNonSplits">true means only splits are to be read from XElement,
        /// all other aggregates' value will be reset.</param> 
        public override void ReadFromXml(
            XElement node,
            ref uint atElement,
            XmlReadProtocol protocol,
            bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);

            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

            var reader = node.Element(node.Name.Namespace + @"DIRECTION");
            if (reader != null)
            {
                switch (reader.Value)
                {
                    case @"IN":
                        this.Direction.Set(ArgumentDirectionEnum.IN);
                        break;
                    case @"INOUT":
                        this.Direction.Set(ArgumentDirectionEnum.INOUT);
                        break;
                    case @"OUT":
                        this.Direction.Set(ArgumentDirectionEnum.OUT);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.Direction.Set(ArgumentDirectionEnum.UNDEFINED);
            }

            reader = node.Element(node.Name.Namespace + @"SERVER-ARGUMENT-IMPL-POLICY");
            if (reader != null)
            {
                switch (reader.Value)
                {
                    case @"USE-ARGUMENT-TYPE":
                        this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.USE_ARGUMENT_TYPE);
                        break;
                    case @"USE-VOID":
                        this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.USE_VOID);
                        break;
                }
            }
            else if (clearNonSplits)
            {
                this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.UNDEFINED);
            }

            reader = node.Element(node.Name.Namespace + @"VARIATION-POINT");
            if (reader != null)
            {
                if (this.VariationPoint.Value == null)
                {
                    this.VariationPoint.SetNew();
                }

                this.VariationPoint.Value.ReadFromXml(reader, ref atElement, protocol);
            }
            else if (clearNonSplits && this.VariationPoint.Value != null)
            {
                this.VariationPoint.Clear();
            }
        }

        /// <summary>
        /// ARXML Writer for this element.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        /// <param name="autosarProjectFile">File context for split writing. May be <c>null</c> when full file is written.</param>
        /// <param name="writeNonSplits">Indicate that non splittable data is to be written, too</param>
        /// <param name="splitKeyList">List of <see cref="AutosarPropertyDescriptor{TDescriptable}"/> that are to written, if null all are written.</param>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(
            XmlWriter writer,
            IAutosarProjectFile autosarProjectFile,
            bool writeNonSplits,
            HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null ||
                             autosarProjectFile == this.MainSplitCarrierRef.Value ||
                             !this.IsSplitable;

            this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());

            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);

            if (writeNonSplits)
            {
                switch (this.Direction.Value)
                {
                    case ArgumentDirectionEnum.IN:
                        writer.WriteElementString(@"DIRECTION", @"IN");
                        break;
                    case ArgumentDirectionEnum.INOUT:
                        writer.WriteElementString(@"DIRECTION", @"INOUT");
                        break;
                    case ArgumentDirectionEnum.OUT:
                        writer.WriteElementString(@"DIRECTION", @"OUT");
                        break;
                }
            }

            if (writeNonSplits)
            {
                switch (this.ServerArgumentImplPolicy.Value)
                {
                    case ServerArgumentImplPolicyEnum.USE_ARGUMENT_TYPE:
                        writer.WriteElementString(@"SERVER-ARGUMENT-IMPL-POLICY", @"USE-ARGUMENT-TYPE");
                        break;
                    case ServerArgumentImplPolicyEnum.USE_VOID:
                        writer.WriteElementString(@"SERVER-ARGUMENT-IMPL-POLICY", @"USE-VOID");
                        break;
                }
            }

            if (this.VariationPoint.Value != null &&
                (writeNonSplits || splitKeyList?.Contains(this.VariationPoint) == true))
            {
                writer.WriteStartElement(@"VARIATION-POINT");
                this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                writer.WriteEndElement();
            }
        }

        #region SSEM references and methods

        /// <summary>
        /// Getter for the SSEM reference AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if (!this.autosarProjectFileRefsDescriptor.IsInitialized)
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, AutosarProjectFileRefsStatic);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }
        /// <summary>
        /// Getter for the static descriptor of the SSEM reference AutosarProjectFileRefs.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.AutosarProjectFileRefs == null)
                {
                    ArgumentDataPrototypeStatic.AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");
                }
                return ArgumentDataPrototypeStatic.AutosarProjectFileRefs;
            }
        }

        /// <summary>
        /// Getter for the static descriptor of the SSEM reference ActiveSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.ActiveSplitCarrierRef == null)
                {
                    ArgumentDataPrototypeStatic.ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                }
                return ArgumentDataPrototypeStatic.ActiveSplitCarrierRef;
            }
        }

        /// <summary>
        /// Getter for the SSEM reference MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if (!this.mainSplitCarrierRefDescriptor.IsInitialized)
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }
        /// <summary>
        /// Getter for the static descriptor of the SSEM reference MainSplitCarrierRef.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.MainSplitCarrierRef == null)
                {
                    ArgumentDataPrototypeStatic.MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");
                }
                return ArgumentDataPrototypeStatic.MainSplitCarrierRef;
            }
        }

        /// <summary>
        /// Getter for the static descriptor of the SSEM reference ReadableSplitKey.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                if (ArgumentDataPrototypeStatic.ReadableSplitKey == null)
                {
                    ArgumentDataPrototypeStatic.ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                }
                return ArgumentDataPrototypeStatic.ReadableSplitKey;
            }
        }

        /// <summary>
        /// Getter for the SSEM reference UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if (!this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized)
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => this.HasUniqueAutosarProjectFile());
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }
        /// <summary>
        /// Getter for the static descriptor of the SSEM reference UniqueAutosarProjectFileAssignment.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                if (CollectableElementStatic.UniqueAutosarProjectFileAssignment == null)
                {
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                }
                return CollectableElementStatic.UniqueAutosarProjectFileAssignment;
            }
        }

        /// <summary>
        /// Gets the list of directly containing AUTOSAR Project Files of this element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs.Any() || !this.IsSplitable
                       ? this.AutosarProjectFileRefs
                       : base.GetAutosarProjectFileRefs();
        }

        /// <summary>
        /// Checks if this element has exactly one split carrier
        /// </summary>
        /// <returns>
        /// True if the splittable has exactly one split carrier
        /// </returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return Splittables.HasUniqueAutosarProjectFile(this.AutosarProjectFileRefs);
        }

        /// <summary>
        /// Determines, whether this ISplittable is member of the Autosar Project File given in the parameter
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool BelongsToAutosarProjectFile(IAutosarProjectFile file)
        {
            return this.GetAutosarProjectFileRefs().Contains(file);
        }

        /// <summary>
        /// Moves the ISplittable to another ISplitCarrier 
        /// </summary>
        /// <param name="source">
        /// Instances of Autosar Project File that contains Tags of given ISplittable. 
        /// </param>
        /// <param name="target">
        /// Instance of Autosar Project File to which processing ISplittable to move.
        /// </param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new void MoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            Splittables.MoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Checks whether a <c>MoveToAutosarProjectFile(source, target)</c> would work or throw
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new ElementCheckResult CanMoveToAutosarProjectFile(IAutosarProjectFile source, IAutosarProjectFile target)
        {
            return Splittables.CanMoveToAutosarProjectFile(this, source, target);
        }

        /// <summary>
        /// Exports the AUTOSAR element to a file. This results in a ISplittable that is not shared by ARXML files.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new void MoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            Splittables.MoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Checks whether a <c>MoveToThisAutosarProjectFileOnly(source, target)</c> would work or throw
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new ElementCheckResult CanMoveToThisAutosarProjectFileOnly(IAutosarProjectFile target)
        {
            return Splittables.CanMoveToThisAutosarProjectFileOnly(this, target);
        }

        /// <summary>
        /// Creates a new ISplit carrier(stub ARXML element) for this ARXML element and sets the references properly
        /// </summary>
        /// <param name="target">the AUTOSAR project file the new ISpitCarier has to be associated with</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new void AddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            Splittables.AddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Checks if a split carrier can be added
        /// </summary>
        /// <param name="target">the AUTOSAR project file the new ISpitCarier has to be associated with</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new ElementCheckResult CanAddSplitToAutosarProjectFile(IAutosarProjectFile target)
        {
            return Splittables.CanAddSplitToAutosarProjectFile(this, target);
        }

        /// <summary>
        /// Get AUTOSAR Project File for a new splittable created in the model. It is our design to use the <see cref="IAutosarProjectFile"/> which contains the definition of the parent <see cref="ISplitCarrier"/>
        /// </summary>
        /// <returns>returns the new file or null</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public new IAutosarProjectFile GetAutosarProjectFileForNewSplittable()
        {
            return Splittables.GetAutosarProjectFileForNewSplittable(this);
        }

        /// <summary>
        /// Get splitcarrier of the owner object.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public ISplitCarrier OwnerSplitCarrier
        {
            get
            {
                return (this as BaseElement).Owner as ISplitCarrier;
            }
        }

        /// <summary>
        /// Set split carrier reference without any checks.
        /// </summary>
        /// <param name="target">the AUTOSAR project file to add</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalSetAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Add(target);
        }

        /// <summary>
        /// Remove split carrier reference without any checks.
        /// </summary>
        /// <param name="target">the AUTOSAR project file to remove</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public void BareInternalRemoveAutosarProjectFileRef(IAutosarProjectFile target)
        {
            this.AutosarProjectFileRefs.Remove(target);
        }

        /// <summary>
        /// Gets the list of directly containing AUTOSAR Project Files of this element without conditional code regarding the splitable ness of this element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

        /// <summary>
        /// Called after the element was moved from foreign to this project file.
        /// </summary>
        /// <param name="suppressEvent">Indicate that StructureChangedToAutosarProjectFiles is not to be fired and only the added split is to be removed to be added on next fire event</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitSplittableAutosarProjectFile(bool suppressEvent)
        {
            if (this.IsSplitable)
            {
                Splittables.InitSplitAutosarProjectFile(this, suppressEvent);
            }
        }

        /// <summary>
        /// Deletes the current element.
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void DeleteElement()
        {
            foreach (var splitFile in this.GetAutosarProjectFileRefs())
            {
                splitFile.InternalFireSplitAssignmentChanged(NotifyCollectionChangedAction.Remove, this);
            }

            base.DeleteElement();
        }

        /// <summary>
        /// Part of the copy operation that runs after the whole copy operation is complete.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        protected override void InitializeAfterDeepCopy(ICopyProtocol copyProtocol)
        {
            base.InitializeAfterDeepCopy(copyProtocol);

            this.AutosarProjectFileRefs.Clear();
        }

        /// <summary>
        /// Try to set the owner of this element. All relevant events are fired.
        /// </summary>
        /// <param name="value">The new owner.</param>
        /// <returns>true, if the new owner was set. Otherwise false.</returns>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override ElementCheckResult TrySetOwner(BaseElement value)
        {
            if (this.Owner != null && this.IsSplitable)
            {
                Splittables.StoreForMove(this);
            }

            return base.TrySetOwner(value);
        }

        /// <summary>
        /// Fire event to all affected split carriers
        /// </summary>
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override void InternalFireStructureChangedToAutosarProjectFiles()
        {
            if (this.IsSplitable)
            {
                Splittables.FireStructureChangedToAutosarProjectFiles(this);
            }
        }
        #endregion // #region SSEM references and methods
        #region custom code

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);

            if (!splitKeyList.Contains(this.Direction))
            {
                this.Direction.Set(ArgumentDirectionEnum.UNDEFINED);
            }

            if (!splitKeyList.Contains(this.ServerArgumentImplPolicy))
            {
                this.ServerArgumentImplPolicy.Set(ServerArgumentImplPolicyEnum.UNDEFINED);
            }

            if (!splitKeyList.Contains(this.VariationPoint))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(@"DIRECTION") && node.Element(node.Name.Namespace + @"DIRECTION") != null
                                                        || !splitKeyList.Contains(@"SERVER-ARGUMENT-IMPL-POLICY") && node.Element(node.Name.Namespace + @"SERVER-ARGUMENT-IMPL-POLICY") != null
                                                        || !splitKeyList.Contains(@"VARIATION-POINT") && node.Element(node.Name.Namespace + @"VARIATION-POINT") != null;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }

            return !splitKeyList.Contains(this.Direction) && this.Direction.Value != ArgumentDirectionEnum.UNDEFINED
                                                          || !splitKeyList.Contains(this.ServerArgumentImplPolicy) && this.ServerArgumentImplPolicy.Value != ServerArgumentImplPolicyEnum.UNDEFINED
                                                          || !splitKeyList.Contains(this.VariationPoint) && this.VariationPoint.Value != null;
        }

        public override bool IsSplitable
        {
            get { return this.Owner != null && ((BaseElement)this.Owner).IsSplitable; }
        }

        /// <summary>
        /// Determine the element unique prototype's split key:
        /// unique prototype = shortName and VariationPoint
        /// </summary>
        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(base.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        /// <summary>
        /// Parse split key from node
        /// </summary>
        /// <returns>splitkey</returns>
        public static string ParseSplitKey(ARObject owner, XElement node)
        {
            string splitKey = string.Empty;

            string splitKeyPart = node.Element(node.Name.Namespace + @"SHORT-NAME")?.Value;
            if (!string.IsNullOrEmpty(splitKeyPart))
            {
                splitKey = splitKeyPart;
            }

            splitKeyPart = node.Element(node.Name.Namespace + @"VARIATION-POINT")?.Element(node.Name.Namespace + @"SHORT-LABEL")?.Value;
            if (!string.IsNullOrEmpty(splitKeyPart))
            {
                splitKey = splitKey + @"," + splitKeyPart;
            }

            return splitKey;
        }

        /// <summary>
        /// Determine the element unique prototype split key:
        /// unique prototype = shortName and VariationPoint
        /// </summary>
        /// <returns>splitkey</returns>
        public override string SplitKey()
        {
            string splitKey = string.Empty;

            string splitKeyPart;
            if (!string.IsNullOrEmpty(splitKeyPart = base.ShortName.Value))
            {
                splitKey = splitKeyPart;
            }

            if (!string.IsNullOrEmpty(splitKeyPart = this.VariationPoint.Value?.ShortLabel.Value))
            {
                splitKey = splitKey + @"," + splitKeyPart;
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
            var list = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();

            if (this.VariationPoint.Value != null)
            {
                list.Add(this.VariationPoint.Value.ShortLabel);
            }

            return list;
        }
        #endregion // #region custom code

        #endregion // #region non-generic methods
        #endregion // #region methods
    }
    #endregion //class ArgumentDataPrototype
}
