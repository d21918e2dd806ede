namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    [ContextIDAttribute(101, 700, 232)]
    [DataContract(IsReference = true)]
    public class NvBlockDescriptor : Identifiable, INvBlockDescriptor
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IRoleBasedPortAssignment, RoleBasedPortAssignment> clientServerPortsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARSplittableListDescriptor<IConstantSpecificationMappingSet> constantValueMappingRefsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARSplittableListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps> instantiationDataDefPropssDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IModeSwitchEventTriggeredActivity, ModeSwitchEventTriggeredActivity> modeSwitchEventTriggeredActivitysDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<INvBlockDataMapping, NvBlockDataMapping> nvBlockDataMappingsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<INvBlockNeeds, NvBlockNeeds> nvBlockNeedsDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IVariableDataPrototype, VariableDataPrototype> ramBlockDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateablePropertyDescriptor<IParameterDataPrototype, ParameterDataPrototype> romBlockDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private PrimitiveDescriptor<System.Nullable<bool>> supportDirtyFlagDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
        [GeneratedCode("AR", "")]
        private ARPropertyDescriptor<ITimingEvent> timingEventRefDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
        private CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment> writingStrategysDescriptor;
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        [GeneratedCode("AR", "")]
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

        [GeneratedCode("AR", "")]
        public NvBlockDescriptor(BaseElement owner) :
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "NvBlockDescriptor";
            }
        }

        [GeneratedCode("AR", "")]
        public NvBlockDescriptor(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected NvBlockDescriptor(NvBlockDescriptor source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRoleBasedPortAssignment> ClientServerPorts
        {
            get
            {
                this.clientServerPortsDescriptor = this.clientServerPortsDescriptor ?? new CreateableListDescriptor<IRoleBasedPortAssignment, RoleBasedPortAssignment>();
                if (!this.clientServerPortsDescriptor.IsInitialized)
                {
                    this.clientServerPortsDescriptor.Initialize(this, NvBlockDescriptor.ClientServerPortsStatic, () => new RoleBasedPortAssignment(this), true, 0, 255, false);
                }
                return this.clientServerPortsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ClientServerPortsStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_ClientServerPorts = NvBlockDescriptorStatic.ClientServerPorts;
                if ((NvBlockDescriptorStatic_ClientServerPorts == null))
                {
                    NvBlockDescriptorStatic_ClientServerPorts = new ListDescriptorStatic("ClientServerPorts");
                    NvBlockDescriptorStatic.ClientServerPorts = NvBlockDescriptorStatic_ClientServerPorts;
                }
                return NvBlockDescriptorStatic_ClientServerPorts;
            }
        }

        [GeneratedCode("AR", "")]
        public IARSplittableListDescriptor<IConstantSpecificationMappingSet> ConstantValueMappingRefs
        {
            get
            {
                this.constantValueMappingRefsDescriptor = this.constantValueMappingRefsDescriptor ?? new ARSplittableListDescriptor<IConstantSpecificationMappingSet>();
                if ((this.constantValueMappingRefsDescriptor.IsInitialized == false))
                {
                    this.constantValueMappingRefsDescriptor.Initialize(this, NvBlockDescriptor.ConstantValueMappingRefsStatic, true, 0, 255, false, false, false);
                }
                return this.constantValueMappingRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ConstantValueMappingRefsStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_ConstantValueMappingRefs = NvBlockDescriptorStatic.ConstantValueMappingRefs;
                if ((NvBlockDescriptorStatic_ConstantValueMappingRefs == null))
                {
                    NvBlockDescriptorStatic_ConstantValueMappingRefs = new ListDescriptorStatic("ConstantValueMappingRefs");
                    NvBlockDescriptorStatic.ConstantValueMappingRefs = NvBlockDescriptorStatic_ConstantValueMappingRefs;
                }
                return NvBlockDescriptorStatic_ConstantValueMappingRefs;
            }
        }

        [GeneratedCode("AR", "")]
        public IARSplittableListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
        {
            get
            {
                this.dataTypeMappingRefsDescriptor = this.dataTypeMappingRefsDescriptor ?? new ARSplittableListDescriptor<IDataTypeMappingSet>();
                if ((this.dataTypeMappingRefsDescriptor.IsInitialized == false))
                {
                    this.dataTypeMappingRefsDescriptor.Initialize(this, NvBlockDescriptor.DataTypeMappingRefsStatic, true, 0, 255, false, false, false);
                }
                return this.dataTypeMappingRefsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic DataTypeMappingRefsStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_DataTypeMappingRefs = NvBlockDescriptorStatic.DataTypeMappingRefs;
                if ((NvBlockDescriptorStatic_DataTypeMappingRefs == null))
                {
                    NvBlockDescriptorStatic_DataTypeMappingRefs = new ListDescriptorStatic("DataTypeMappingRefs");
                    NvBlockDescriptorStatic.DataTypeMappingRefs = NvBlockDescriptorStatic_DataTypeMappingRefs;
                }
                return NvBlockDescriptorStatic_DataTypeMappingRefs;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss
        {
            get
            {
                this.instantiationDataDefPropssDescriptor = this.instantiationDataDefPropssDescriptor ?? new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>();
                if (!this.instantiationDataDefPropssDescriptor.IsInitialized)
                {
                    this.instantiationDataDefPropssDescriptor.Initialize(this, NvBlockDescriptor.InstantiationDataDefPropssStatic, () => new InstantiationDataDefProps(this), true, 0, 255, false);
                }
                return this.instantiationDataDefPropssDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic InstantiationDataDefPropssStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_InstantiationDataDefPropss = NvBlockDescriptorStatic.InstantiationDataDefPropss;
                if ((NvBlockDescriptorStatic_InstantiationDataDefPropss == null))
                {
                    NvBlockDescriptorStatic_InstantiationDataDefPropss = new ListDescriptorStatic("InstantiationDataDefPropss");
                    NvBlockDescriptorStatic.InstantiationDataDefPropss = NvBlockDescriptorStatic_InstantiationDataDefPropss;
                }
                return NvBlockDescriptorStatic_InstantiationDataDefPropss;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IModeSwitchEventTriggeredActivity> ModeSwitchEventTriggeredActivitys
        {
            get
            {
                this.modeSwitchEventTriggeredActivitysDescriptor = this.modeSwitchEventTriggeredActivitysDescriptor ?? new CreateableListDescriptor<IModeSwitchEventTriggeredActivity, ModeSwitchEventTriggeredActivity>();
                if (!this.modeSwitchEventTriggeredActivitysDescriptor.IsInitialized)
                {
                    this.modeSwitchEventTriggeredActivitysDescriptor.Initialize(this, NvBlockDescriptor.ModeSwitchEventTriggeredActivitysStatic, () => new ModeSwitchEventTriggeredActivity(this), true, 0, 255, false);
                }
                return this.modeSwitchEventTriggeredActivitysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ModeSwitchEventTriggeredActivitysStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_ModeSwitchEventTriggeredActivitys = NvBlockDescriptorStatic.ModeSwitchEventTriggeredActivitys;
                if ((NvBlockDescriptorStatic_ModeSwitchEventTriggeredActivitys == null))
                {
                    NvBlockDescriptorStatic_ModeSwitchEventTriggeredActivitys = new ListDescriptorStatic("ModeSwitchEventTriggeredActivitys");
                    NvBlockDescriptorStatic.ModeSwitchEventTriggeredActivitys = NvBlockDescriptorStatic_ModeSwitchEventTriggeredActivitys;
                }
                return NvBlockDescriptorStatic_ModeSwitchEventTriggeredActivitys;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<INvBlockDataMapping> NvBlockDataMappings
        {
            get
            {
                this.nvBlockDataMappingsDescriptor = this.nvBlockDataMappingsDescriptor ?? new CreateableListDescriptor<INvBlockDataMapping, NvBlockDataMapping>();
                if (!this.nvBlockDataMappingsDescriptor.IsInitialized)
                {
                    this.nvBlockDataMappingsDescriptor.Initialize(this, NvBlockDescriptor.NvBlockDataMappingsStatic, () => new NvBlockDataMapping(this), true, 0, 255, false);
                }
                return this.nvBlockDataMappingsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic NvBlockDataMappingsStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_NvBlockDataMappings = NvBlockDescriptorStatic.NvBlockDataMappings;
                if ((NvBlockDescriptorStatic_NvBlockDataMappings == null))
                {
                    NvBlockDescriptorStatic_NvBlockDataMappings = new ListDescriptorStatic("NvBlockDataMappings");
                    NvBlockDescriptorStatic.NvBlockDataMappings = NvBlockDescriptorStatic_NvBlockDataMappings;
                }
                return NvBlockDescriptorStatic_NvBlockDataMappings;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<INvBlockNeeds> NvBlockNeeds
        {
            get
            {
                this.nvBlockNeedsDescriptor = this.nvBlockNeedsDescriptor ?? new CreateablePropertyDescriptor<INvBlockNeeds, NvBlockNeeds>();
                if (!this.nvBlockNeedsDescriptor.IsInitialized)
                {
                    this.nvBlockNeedsDescriptor.Initialize(this, NvBlockDescriptor.NvBlockNeedsStatic, () => new NvBlockNeeds(ElementNameHelper.CreateNewDefaultName(this, "NvBlockNeeds"), this), true);
                }
                return this.nvBlockNeedsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic NvBlockNeedsStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_NvBlockNeeds = NvBlockDescriptorStatic.NvBlockNeeds;
                if ((NvBlockDescriptorStatic_NvBlockNeeds == null))
                {
                    NvBlockDescriptorStatic_NvBlockNeeds = new PropertyDescriptorStatic("NvBlockNeeds");
                    NvBlockDescriptorStatic.NvBlockNeeds = NvBlockDescriptorStatic_NvBlockNeeds;
                }
                return NvBlockDescriptorStatic_NvBlockNeeds;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariableDataPrototype> RamBlock
        {
            get
            {
                this.ramBlockDescriptor = this.ramBlockDescriptor ?? new CreateablePropertyDescriptor<IVariableDataPrototype, VariableDataPrototype>();
                if (!this.ramBlockDescriptor.IsInitialized)
                {
                    this.ramBlockDescriptor.Initialize(this, NvBlockDescriptor.RamBlockStatic, () => new VariableDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "RamBlock"), this), true);
                }
                return this.ramBlockDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RamBlockStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_RamBlock = NvBlockDescriptorStatic.RamBlock;
                if ((NvBlockDescriptorStatic_RamBlock == null))
                {
                    NvBlockDescriptorStatic_RamBlock = new PropertyDescriptorStatic("RamBlock");
                    NvBlockDescriptorStatic.RamBlock = NvBlockDescriptorStatic_RamBlock;
                }
                return NvBlockDescriptorStatic_RamBlock;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IParameterDataPrototype> RomBlock
        {
            get
            {
                this.romBlockDescriptor = this.romBlockDescriptor ?? new CreateablePropertyDescriptor<IParameterDataPrototype, ParameterDataPrototype>();
                if (!this.romBlockDescriptor.IsInitialized)
                {
                    this.romBlockDescriptor.Initialize(this, NvBlockDescriptor.RomBlockStatic, () => new ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName(this, "RomBlock"), this), true);
                }
                return this.romBlockDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic RomBlockStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_RomBlock = NvBlockDescriptorStatic.RomBlock;
                if ((NvBlockDescriptorStatic_RomBlock == null))
                {
                    NvBlockDescriptorStatic_RomBlock = new PropertyDescriptorStatic("RomBlock");
                    NvBlockDescriptorStatic.RomBlock = NvBlockDescriptorStatic_RomBlock;
                }
                return NvBlockDescriptorStatic_RomBlock;
            }
        }

        [GeneratedCode("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> SupportDirtyFlag
        {
            get
            {
                this.supportDirtyFlagDescriptor = this.supportDirtyFlagDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>();
                if (this.supportDirtyFlagDescriptor.IsInitialized == false)
                {
                    this.supportDirtyFlagDescriptor.Initialize(this, NvBlockDescriptor.SupportDirtyFlagStatic, true, false);
                }
                return this.supportDirtyFlagDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPrimitiveDescriptorStatic SupportDirtyFlagStatic
        {
            get
            {
                IPrimitiveDescriptorStatic NvBlockDescriptorStatic_SupportDirtyFlag = NvBlockDescriptorStatic.SupportDirtyFlag;
                if ((NvBlockDescriptorStatic_SupportDirtyFlag == null))
                {
                    NvBlockDescriptorStatic_SupportDirtyFlag = new PrimitiveDescriptorStatic("SupportDirtyFlag");
                    NvBlockDescriptorStatic.SupportDirtyFlag = NvBlockDescriptorStatic_SupportDirtyFlag;
                }
                return NvBlockDescriptorStatic_SupportDirtyFlag;
            }
        }

        [GeneratedCode("AR", "")]
        public IARPropertyDescriptor<ITimingEvent> TimingEventRef
        {
            get
            {
                this.timingEventRefDescriptor = this.timingEventRefDescriptor ?? new ARPropertyDescriptor<ITimingEvent>();
                if ((this.timingEventRefDescriptor.IsInitialized == false))
                {
                    this.timingEventRefDescriptor.Initialize(this, NvBlockDescriptor.TimingEventRefStatic, true, false, false, false);
                }
                return this.timingEventRefDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic TimingEventRefStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_TimingEventRef = NvBlockDescriptorStatic.TimingEventRef;
                if ((NvBlockDescriptorStatic_TimingEventRef == null))
                {
                    NvBlockDescriptorStatic_TimingEventRef = new PropertyDescriptorStatic("TimingEventRef");
                    NvBlockDescriptorStatic.TimingEventRef = NvBlockDescriptorStatic_TimingEventRef;
                }
                return NvBlockDescriptorStatic_TimingEventRef;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IRoleBasedDataAssignment> WritingStrategys
        {
            get
            {
                this.writingStrategysDescriptor = this.writingStrategysDescriptor ?? new CreateableListDescriptor<IRoleBasedDataAssignment, RoleBasedDataAssignment>();
                if (!this.writingStrategysDescriptor.IsInitialized)
                {
                    this.writingStrategysDescriptor.Initialize(this, NvBlockDescriptor.WritingStrategysStatic, () => new RoleBasedDataAssignment(this), true, 0, 255, false);
                }
                return this.writingStrategysDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic WritingStrategysStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_WritingStrategys = NvBlockDescriptorStatic.WritingStrategys;
                if ((NvBlockDescriptorStatic_WritingStrategys == null))
                {
                    NvBlockDescriptorStatic_WritingStrategys = new ListDescriptorStatic("WritingStrategys");
                    NvBlockDescriptorStatic.WritingStrategys = NvBlockDescriptorStatic_WritingStrategys;
                }
                return NvBlockDescriptorStatic_WritingStrategys;
            }
        }

        [GeneratedCode("AR", "")]
        public ICreateablePropertyDescriptor<IVariationPoint> VariationPoint
        {
            get
            {
                this.variationPointDescriptor = this.variationPointDescriptor ?? new CreateablePropertyDescriptor<IVariationPoint, VariationPoint>();
                if (!this.variationPointDescriptor.IsInitialized)
                {
                    this.variationPointDescriptor.Initialize(this, NvBlockDescriptor.VariationPointStatic, () => new VariationPoint(this), true);
                }
                return this.variationPointDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IPropertyDescriptorStatic VariationPointStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_VariationPoint = NvBlockDescriptorStatic.VariationPoint;
                if ((NvBlockDescriptorStatic_VariationPoint == null))
                {
                    NvBlockDescriptorStatic_VariationPoint = new PropertyDescriptorStatic("VariationPoint");
                    NvBlockDescriptorStatic.VariationPoint = NvBlockDescriptorStatic_VariationPoint;
                }
                return NvBlockDescriptorStatic_VariationPoint;
            }
        }

        public override System.Collections.Generic.IEnumerable<ISplittable> GetSplittables()
        {
            if ((this.IsSplitable == false))
            {
                yield break;
            }
            foreach (ISplittable item in base.GetSplittables())
            {
                yield return item;
            }
            foreach (IRoleBasedPortAssignment item in this.ClientServerPorts)
            {
                yield return item;
            }
            foreach (IInstantiationDataDefProps item in this.InstantiationDataDefPropss)
            {
                yield return item;
            }
            foreach (IModeSwitchEventTriggeredActivity item in this.ModeSwitchEventTriggeredActivitys)
            {
                yield return item;
            }
            foreach (INvBlockDataMapping item in this.NvBlockDataMappings)
            {
                yield return item;
            }
        }

        public override System.Collections.Generic.IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
        {
            foreach (IARSplittableDescriptor item in base.GetSplittableReferenceDescriptors())
            {
                yield return item;
            }
            yield return this.ConstantValueMappingRefs;
            yield return this.DataTypeMappingRefs;
        }

        [GeneratedCode("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new NvBlockDescriptor(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            int index = 0;
            System.Xml.Linq.XElement readNode;

            //CLIENT-SERVER-PORTS
            readNode = node.Element(node.Name.Namespace + "CLIENT-SERVER-PORTS");
            if (readNode != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable(ClientServerPorts);
                int foundIndex = 0;
                int i = 0;
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "ROLE-BASED-PORT-ASSIGNMENT"))
                {
                    ARObject newElement =
                        referrablesDictionary.TryGetByKey(RoleBasedPortAssignment.ParseSplitKey(this, childElement), ref foundIndex);

                    if (newElement == null)
                    {
                        newElement = (ARObject)ClientServerPorts.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)newElement);
                    }
                    newElement.TouchedByXmlRead = true;
                    newElement.ReadFromXml(childElement, ref atElement, protocol, true);
                    if (ClientServerPorts.IsDefaultSorting == false && i != foundIndex && ClientServerPorts.TryMove((RoleBasedPortAssignment)newElement, i))
                    {
                        referrablesDictionary.Move(foundIndex, i);
                    }
                    i = i + 1;
                }
            }
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                XmlReaderHelper.DeleteUntouched(ClientServerPorts, true);
            }

            //CONSTANT-VALUE-MAPPING-REFS
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                ConstantValueMappingRefs.Clear();
            }
            readNode = node.Element(node.Name.Namespace + "CONSTANT-VALUE-MAPPING-REFS");
            if (readNode != null)
            {
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "CONSTANT-VALUE-MAPPING-REF"))
                {
                    protocol.HandleAutosarReference(childElement, ConstantValueMappingRefs);
                }
            }

            //DATA-TYPE-MAPPING-REFS
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                DataTypeMappingRefs.Clear();
            }
            readNode = node.Element(node.Name.Namespace + "DATA-TYPE-MAPPING-REFS");
            if (readNode != null)
            {
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "DATA-TYPE-MAPPING-REF"))
                {
                    protocol.HandleAutosarReference(childElement, DataTypeMappingRefs);
                }
            }

            //INSTANTIATION-DATA-DEF-PROPSS
            readNode = node.Element(node.Name.Namespace + "INSTANTIATION-DATA-DEF-PROPSS");
            if (readNode != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable(InstantiationDataDefPropss);
                int foundIndex = 0;
                int i = 0;
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "INSTANTIATION-DATA-DEF-PROPS"))
                {
                    ARObject newElement =
                        referrablesDictionary.TryGetByKey(InstantiationDataDefProps.ParseSplitKey(this, childElement), ref foundIndex);

                    if (newElement == null)
                    {
                        newElement = (ARObject)InstantiationDataDefPropss.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)newElement);
                    }
                    newElement.TouchedByXmlRead = true;
                    newElement.ReadFromXml(childElement, ref atElement, protocol, true);
                    if (InstantiationDataDefPropss.IsDefaultSorting == false && i != foundIndex && InstantiationDataDefPropss.TryMove((InstantiationDataDefProps)newElement, i))
                    {
                        referrablesDictionary.Move(foundIndex, i);
                    }
                    i = i + 1;
                }
            }
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                XmlReaderHelper.DeleteUntouched(InstantiationDataDefPropss, true);
            }

            //MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS
            readNode = node.Element(node.Name.Namespace + "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS");
            if (readNode != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable(ModeSwitchEventTriggeredActivitys);
                int foundIndex = 0;
                int i = 0;
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY"))
                {
                    ARObject newElement =
                        referrablesDictionary.TryGetByKey(ModeSwitchEventTriggeredActivity.ParseSplitKey(this, childElement), ref foundIndex);

                    if (newElement == null)
                    {
                        newElement = (ARObject)ModeSwitchEventTriggeredActivitys.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)newElement);
                    }
                    newElement.TouchedByXmlRead = true;
                    newElement.ReadFromXml(childElement, ref atElement, protocol, true);
                    if (ModeSwitchEventTriggeredActivitys.IsDefaultSorting == false && i != foundIndex && ModeSwitchEventTriggeredActivitys.TryMove((ModeSwitchEventTriggeredActivity)newElement, i))
                    {
                        referrablesDictionary.Move(foundIndex, i);
                    }
                    i = i + 1;
                }
            }
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                XmlReaderHelper.DeleteUntouched(ModeSwitchEventTriggeredActivitys, true);
            }

            //NV-BLOCK-DATA-MAPPINGS
            readNode = node.Element(node.Name.Namespace + "NV-BLOCK-DATA-MAPPINGS");
            if (readNode != null)
            {
                ReferrablesDictionary referrablesDictionary = ReferrablesDictionary.InitializeSplittable(NvBlockDataMappings);
                int foundIndex = 0;
                int i = 0;
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "NV-BLOCK-DATA-MAPPING"))
                {
                    ARObject newElement =
                        referrablesDictionary.TryGetByKey(NvBlockDataMapping.ParseSplitKey(this, childElement), ref foundIndex);

                    if (newElement == null)
                    {
                        newElement = (ARObject)NvBlockDataMappings.AddNew(false);
                        referrablesDictionary.AddSplittable((ISplitCarrier)newElement);
                    }
                    newElement.TouchedByXmlRead = true;
                    newElement.ReadFromXml(childElement, ref atElement, protocol, true);
                    if (NvBlockDataMappings.IsDefaultSorting == false && i != foundIndex && NvBlockDataMappings.TryMove((NvBlockDataMapping)newElement, i))
                    {
                        referrablesDictionary.Move(foundIndex, i);
                    }
                    i = i + 1;
                }
            }
            if (protocol.ImportMode() || (IsSplitable == false))
            {
                XmlReaderHelper.DeleteUntouched(NvBlockDataMappings, true);
            }

            //NV-BLOCK-NEEDS
            readNode = node.Element(node.Name.Namespace + "NV-BLOCK-NEEDS");
            if (readNode != null)
            {
                if (NvBlockNeeds.Value == null)
                {
                    NvBlockNeeds.SetNew(false);
                    NvBlockNeeds.Value.Uuid.Set(null);
                }
                ((ARObject)NvBlockNeeds.Value).ReadFromXml(readNode, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && NvBlockNeeds.Value != null)
                {
                    NvBlockNeeds.Clear();
                }
            }

            //RAM-BLOCK
            readNode = node.Element(node.Name.Namespace + "RAM-BLOCK");
            if (readNode != null)
            {
                if (RamBlock.Value == null)
                {
                    RamBlock.SetNew(false);
                    RamBlock.Value.Uuid.Set(null);
                }
                ((ARObject)RamBlock.Value).ReadFromXml(readNode, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && RamBlock.Value != null)
                {
                    RamBlock.Clear();
                }
            }

            //ROM-BLOCK
            readNode = node.Element(node.Name.Namespace + "ROM-BLOCK");
            if (readNode != null)
            {
                if (RomBlock.Value == null)
                {
                    RomBlock.SetNew(false);
                    RomBlock.Value.Uuid.Set(null);
                }
                ((ARObject)RomBlock.Value).ReadFromXml(readNode, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && RomBlock.Value != null)
                {
                    RomBlock.Clear();
                }
            }

            //SUPPORT-DIRTY-FLAG
            readNode = node.Element(node.Name.Namespace + "SUPPORT-DIRTY-FLAG");
            if (readNode != null)
            {
                SupportDirtyFlag.Set((bool)readNode);
            }
            else if (clearNonSplits)
            {SupportDirtyFlag.Set(null);}

            //TIMING-EVENT-REF
            readNode = node.Element(node.Name.Namespace + "TIMING-EVENT-REF");
            if (readNode != null)
            {
                string xPath;
                string packagePath;
                System.Nullable<System.UInt32> position;
                string alias;
                TimingEventRef.Set(XmlReaderHelper.ReadObjectReferenceContent(readNode, out xPath, out packagePath, out position, out alias), xPath, packagePath, position, alias);
            }
            else if (clearNonSplits && TimingEventRef.Value != null)
            {TimingEventRef.Clear();}

            //WRITING-STRATEGYS
            readNode = node.Element(node.Name.Namespace + "WRITING-STRATEGYS");
            if (readNode != null)
            {
                index = clearNonSplits
                        ? 0
                        : WritingStrategys.Count;
                foreach (System.Xml.Linq.XElement childElement in readNode.Elements(readNode.Name.Namespace + "ROLE-BASED-DATA-ASSIGNMENT"))
                {
                    if (WritingStrategys.Count == index)
                    {
                        ((ARObject)WritingStrategys.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)WritingStrategys.ElementAt(index)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    index++;
                }
            }
            while (clearNonSplits == true && WritingStrategys.Count > index)
            {
                WritingStrategys.Last().Delete();
            }

            //VARIATION-POINT
            readNode = node.Element(node.Name.Namespace + "VARIATION-POINT");
            if (readNode != null)
            {
                if (VariationPoint.Value == null)
                {
                    VariationPoint.SetNew(false);
                }
                ((ARObject)VariationPoint.Value).ReadFromXml(readNode, ref atElement, protocol, true);
            }
            else
            {
                if (clearNonSplits && VariationPoint.Value != null)
                {
                    VariationPoint.Clear();
                }
            }
        }

        /// <summary>
        /// Write object to XML.
        /// </summary>
        [GeneratedCode("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || this.IsSplitable == false;
            FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (this.ClientServerPorts.Count > 0)
            {
                if (this.IsSplitable == false || autosarProjectFile == null || this.ClientServerPorts.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("CLIENT-SERVER-PORTS");
                    foreach (IRoleBasedPortAssignment i_ in this.ClientServerPorts)
                    {
                        if (this.IsSplitable == false || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT");
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if ((this.ConstantValueMappingRefs.AUTOSARReferences.Any() == true) && this.ConstantValueMappingRefs.WriteReference(autosarProjectFile))
            {
                writer.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS");
                foreach (
                    SplittableObjectReferenceState objectReferenceState in
                        this.ConstantValueMappingRefs.SplittableAutosarReferences)
                {
                    if (string.IsNullOrEmpty(objectReferenceState.ExportInformation.Path) == false)
                    {
                        if ((autosarProjectFile == null) || (this.IsSplitable == false) || (objectReferenceState.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, objectReferenceState, "CONSTANT-VALUE-MAPPING-REF");
                        }
                    }
                }
                writer.WriteEndElement();
            }
            if ((this.DataTypeMappingRefs.AUTOSARReferences.Any() == true) && this.DataTypeMappingRefs.WriteReference(autosarProjectFile))
            {
                writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
                foreach (
                    SplittableObjectReferenceState objectReferenceState in
                        this.DataTypeMappingRefs.SplittableAutosarReferences)
                {
                    if (string.IsNullOrEmpty(objectReferenceState.ExportInformation.Path) == false)
                    {
                        if ((autosarProjectFile == null) || (this.IsSplitable == false) || (objectReferenceState.BelongsToAutosarProjectFile(autosarProjectFile)))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, objectReferenceState, "DATA-TYPE-MAPPING-REF");
                        }
                    }
                }
                writer.WriteEndElement();
            }
            if (this.InstantiationDataDefPropss.Count > 0)
            {
                if (this.IsSplitable == false || autosarProjectFile == null || this.InstantiationDataDefPropss.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
                    foreach (IInstantiationDataDefProps i_ in this.InstantiationDataDefPropss)
                    {
                        if (this.IsSplitable == false || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.ModeSwitchEventTriggeredActivitys.Count > 0)
            {
                if (this.IsSplitable == false || autosarProjectFile == null || this.ModeSwitchEventTriggeredActivitys.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS");
                    foreach (IModeSwitchEventTriggeredActivity i_ in this.ModeSwitchEventTriggeredActivitys)
                    {
                        if (this.IsSplitable == false || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITY");
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.NvBlockDataMappings.Count > 0)
            {
                if (this.IsSplitable == false || autosarProjectFile == null || this.NvBlockDataMappings.Any(i_ => ((ISplittable)i_).BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                    writer.WriteStartElement("NV-BLOCK-DATA-MAPPINGS");
                    foreach (INvBlockDataMapping i_ in this.NvBlockDataMappings)
                    {
                        if (this.IsSplitable == false || autosarProjectFile == null || i_.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            writer.WriteStartElement("NV-BLOCK-DATA-MAPPING");
                            i_.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                            writer.WriteEndElement();
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            if (this.NvBlockNeeds.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.NvBlockNeeds)))
                {
                    writer.WriteStartElement("NV-BLOCK-NEEDS");
                    this.NvBlockNeeds.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.RamBlock.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RamBlock)))
                {
                    writer.WriteStartElement("RAM-BLOCK");
                    this.RamBlock.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.RomBlock.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.RomBlock)))
                {
                    writer.WriteStartElement("ROM-BLOCK");
                    this.RomBlock.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
            if (this.SupportDirtyFlag.Value.HasValue && writeNonSplits)
            {
                writer.WriteElementString("SUPPORT-DIRTY-FLAG", this.SupportDirtyFlag.Value.Value ? "true" : "false");
            }
            if (string.IsNullOrEmpty(this.TimingEventRef.AUTOSARReference.ExportInformation.Path) == false)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.TimingEventRef)))
                {
                    XmlReaderHelper.WriteObjectReference(writer, this.TimingEventRef.AUTOSARReference, "TIMING-EVENT-REF");
                }
            }
            if (((writeNonSplits == true) && (this.WritingStrategys.Any() == true)))
            {
                writer.WriteStartElement("WRITING-STRATEGYS");
                foreach (IRoleBasedDataAssignment _object in this.WritingStrategys)
                {
                    writer.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT");
                    _object.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if (this.VariationPoint.Value != null)
            {
                if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.VariationPoint)))
                {
                    writer.WriteStartElement("VARIATION-POINT");
                    this.VariationPoint.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, System.Object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            if (action == NotifyCollectionChangedAction.Reset)
            {
                if (descriptor == this.ClientServerPorts || descriptor == this.ConstantValueMappingRefs || descriptor == this.DataTypeMappingRefs || descriptor == this.InstantiationDataDefPropss || descriptor == this.ModeSwitchEventTriggeredActivitys || descriptor == this.NvBlockDataMappings)
                {
                    InternalFireStructureChangedToAutosarProjectFiles();
                }
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs
        {
            get
            {
                this.autosarProjectFileRefsDescriptor = this.autosarProjectFileRefsDescriptor ?? new ORListDescriptor<IAutosarProjectFile>();
                if ((this.autosarProjectFileRefsDescriptor.IsInitialized == false))
                {
                    this.autosarProjectFileRefsDescriptor.Initialize(this, NvBlockDescriptor.AutosarProjectFileRefsStatic, true);
                }
                return this.autosarProjectFileRefsDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IListDescriptorStatic AutosarProjectFileRefsStatic
        {
            get
            {
                IListDescriptorStatic NvBlockDescriptorStatic_AutosarProjectFileRefs = NvBlockDescriptorStatic.AutosarProjectFileRefs;
                if ((NvBlockDescriptorStatic_AutosarProjectFileRefs == null))
                {
                    NvBlockDescriptorStatic_AutosarProjectFileRefs = new ListDescriptorStatic("AutosarProjectFileRefs");
                    NvBlockDescriptorStatic.AutosarProjectFileRefs = NvBlockDescriptorStatic_AutosarProjectFileRefs;
                }
                return NvBlockDescriptorStatic_AutosarProjectFileRefs;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic ActiveSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_ActiveSplitCarrierRef = NvBlockDescriptorStatic.ActiveSplitCarrierRef;
                if ((NvBlockDescriptorStatic_ActiveSplitCarrierRef == null))
                {
                    NvBlockDescriptorStatic_ActiveSplitCarrierRef = new PropertyDescriptorStatic("ActiveSplitCarrierRef");
                    NvBlockDescriptorStatic.ActiveSplitCarrierRef = NvBlockDescriptorStatic_ActiveSplitCarrierRef;
                }
                return NvBlockDescriptorStatic_ActiveSplitCarrierRef;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef
        {
            get
            {
                this.mainSplitCarrierRefDescriptor = this.mainSplitCarrierRefDescriptor ?? new ORPropertyDescriptor<IAutosarProjectFile>();
                if ((this.mainSplitCarrierRefDescriptor.IsInitialized == false))
                {
                    this.mainSplitCarrierRefDescriptor.Initialize(this, NvBlockDescriptor.MainSplitCarrierRefStatic, false, false, null, this.CheckSetMainSplitCarrierRef);
                }
                return this.mainSplitCarrierRefDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IPropertyDescriptorStatic MainSplitCarrierRefStatic
        {
            get
            {
                IPropertyDescriptorStatic NvBlockDescriptorStatic_MainSplitCarrierRef = NvBlockDescriptorStatic.MainSplitCarrierRef;
                if ((NvBlockDescriptorStatic_MainSplitCarrierRef == null))
                {
                    NvBlockDescriptorStatic_MainSplitCarrierRef = new PropertyDescriptorStatic("MainSplitCarrierRef");
                    NvBlockDescriptorStatic.MainSplitCarrierRef = NvBlockDescriptorStatic_MainSplitCarrierRef;
                }
                return NvBlockDescriptorStatic_MainSplitCarrierRef;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic ReadableSplitKeyStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic NvBlockDescriptorStatic_ReadableSplitKey = NvBlockDescriptorStatic.ReadableSplitKey;
                if ((NvBlockDescriptorStatic_ReadableSplitKey == null))
                {
                    NvBlockDescriptorStatic_ReadableSplitKey = new ReadOnlyPropertyDescriptorStatic("ReadableSplitKey");
                    NvBlockDescriptorStatic.ReadableSplitKey = NvBlockDescriptorStatic_ReadableSplitKey;
                }
                return NvBlockDescriptorStatic_ReadableSplitKey;
            }
        }

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<string> readableSplitKeyDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment
        {
            get
            {
                this.uniqueAutosarProjectFileAssignmentDescriptor = this.uniqueAutosarProjectFileAssignmentDescriptor ?? new ReadOnlyPropertyDescriptor<bool>();
                if ((this.uniqueAutosarProjectFileAssignmentDescriptor.IsInitialized == false))
                {
                    this.uniqueAutosarProjectFileAssignmentDescriptor.Initialize(this, CollectableElement.UniqueAutosarProjectFileAssignmentStatic, () => HasUniqueAutosarProjectFile(), false);
                }
                return this.uniqueAutosarProjectFileAssignmentDescriptor;
            }
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public static IReadOnlyPropertyDescriptorStatic UniqueAutosarProjectFileAssignmentStatic
        {
            get
            {
                IReadOnlyPropertyDescriptorStatic CollectableElementStatic_UniqueAutosarProjectFileAssignment = CollectableElementStatic.UniqueAutosarProjectFileAssignment;
                if ((CollectableElementStatic_UniqueAutosarProjectFileAssignment == null))
                {
                    CollectableElementStatic_UniqueAutosarProjectFileAssignment = new ReadOnlyPropertyDescriptorStatic("UniqueAutosarProjectFileAssignment");
                    CollectableElementStatic.UniqueAutosarProjectFileAssignment = CollectableElementStatic_UniqueAutosarProjectFileAssignment;
                }
                return CollectableElementStatic_UniqueAutosarProjectFileAssignment;
            }
        }

        [TransientField]
        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        private ReadOnlyPropertyDescriptor<bool> uniqueAutosarProjectFileAssignmentDescriptor;

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public override System.Collections.Generic.IEnumerable<IAutosarProjectFile> GetAutosarProjectFileRefs()
        {
            if (this.AutosarProjectFileRefs.Any() == true || (this.IsSplitable == false))
            {
                return this.AutosarProjectFileRefs;
            }
            return base.GetAutosarProjectFileRefs();
        }

        [GeneratedCode("AutosarEntityGenerator", "1.0.0.0")]
        public bool HasUniqueAutosarProjectFile()
        {
            return this.AutosarProjectFileRefs.HasUniqueAutosarProjectFile();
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
            Splittables.AddSplitToAutosarProjectFile(this, target);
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
        public System.Collections.Generic.IEnumerable<IAutosarProjectFile> BareInternalGetAutosarProjectFileRefs()
        {
            return this.AutosarProjectFileRefs;
        }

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
            foreach (IAutosarProjectFile file in this.GetAutosarProjectFileRefs())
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

        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.NvBlockNeeds) == false))
            {
                this.NvBlockNeeds.Clear();
            }
            if ((splitKeyList.Contains(this.RamBlock) == false))
            {
                this.RamBlock.Clear();
            }
            if ((splitKeyList.Contains(this.RomBlock) == false))
            {
                this.RomBlock.Clear();
            }
            if ((splitKeyList.Contains(this.SupportDirtyFlag) == false))
            {
                this.SupportDirtyFlag.Set(null);
            }
            if ((splitKeyList.Contains(this.TimingEventRef) == false))
            {
                this.TimingEventRef.Clear();
            }
            if ((splitKeyList.Contains(this.WritingStrategys) == false))
            {
                this.WritingStrategys.Clear();
            }
            if ((splitKeyList.Contains(this.VariationPoint) == false))
            {
                this.VariationPoint.Clear();
            }
        }

        protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList) == true)
            {
                return true;
            }
            {
                if (((splitKeyList.Contains("NV-BLOCK-NEEDS") == true) || node.Element(node.Name.Namespace + "NV-BLOCK-NEEDS") == null))
                {
                    if (((splitKeyList.Contains("RAM-BLOCK") == true) || node.Element(node.Name.Namespace + "RAM-BLOCK") == null))
                    {
                        if (((splitKeyList.Contains("ROM-BLOCK") == true) || node.Element(node.Name.Namespace + "ROM-BLOCK") == null))
                        {
                            if (((splitKeyList.Contains("SUPPORT-DIRTY-FLAG") == true) || node.Element(node.Name.Namespace + "SUPPORT-DIRTY-FLAG") == null))
                            {
                                if (((splitKeyList.Contains("TIMING-EVENT-REF") == true) || node.Element(node.Name.Namespace + "TIMING-EVENT-REF") == null))
                                {
                                    if (splitKeyList.Contains("WRITING-STRATEGYS") || (node.Element(node.Name.Namespace + "WRITING-STRATEGYS") == null || node.Element(node.Name.Namespace + "WRITING-STRATEGYS").IsEmpty))
                                    {
                                        return
                                                ((splitKeyList.Contains("VARIATION-POINT") == true) ||
                                                 node.Element(node.Name.Namespace + "VARIATION-POINT") == null) == false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList) == true)
            {
                return true;
            }
            {
                if (((splitKeyList.Contains(this.NvBlockNeeds) == true) || this.NvBlockNeeds.Value == null))
                {
                    if (((splitKeyList.Contains(this.RamBlock) == true) || this.RamBlock.Value == null))
                    {
                        if (((splitKeyList.Contains(this.RomBlock) == true) || this.RomBlock.Value == null))
                        {
                            if (((splitKeyList.Contains(this.SupportDirtyFlag) == true) || this.SupportDirtyFlag.Value == null))
                            {
                                if (((splitKeyList.Contains(this.TimingEventRef) == true) || this.TimingEventRef.Value == null))
                                {
                                    if (splitKeyList.Contains(this.WritingStrategys) || !this.WritingStrategys.Any())
                                    {
                                        return
                                                ((splitKeyList.Contains(this.VariationPoint) == true) ||
                                                 this.VariationPoint.Value == null) == false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        public override bool IsSplitable
        {
            get
            {
                return (Owner != null && (Owner.IsSplitable == true));
            }
        }

        protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
        {
            splitKeyList.Add(this.ShortName);
            splitKeyList.Add(this.VariationPoint);
        }

        public static string ParseSplitKey(ARObject owner, System.Xml.Linq.XElement node)
        {
            string splitKey = string.Empty;
            {
                string childValue = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
                if (string.IsNullOrEmpty(childValue) == false)
                {
                    splitKey = childValue;
                }
            }
            {
                string childValue = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
                if (string.IsNullOrEmpty(childValue) == false)
                {
                    splitKey = splitKey + "," + childValue;
                }
            }
            return splitKey;
        }

        public override string SplitKey()
        {
            string splitKey = string.Empty;
            {
                string childValue = this.ShortName.Value;
                if (string.IsNullOrEmpty(childValue) == false)
                {
                    splitKey = childValue;
                }
            }
            {
                string childValue = this.VariationPoint.Value?.ShortLabel.Value;
                if (string.IsNullOrEmpty(childValue) == false)
                {
                    splitKey = splitKey + "," + childValue;
                }
            }
            return splitKey;
        }

        protected override void DeleteNonSplitPropertiesSpecialHandling()
        {
            base.DeleteNonSplitPropertiesSpecialHandling();
            this.VariationPoint.Value?.DeleteNonSplitProperties();
        }

        protected override System.Collections.Generic.IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
        {
            HashSet<IBaseDescriptor> baseDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
            if (this.VariationPoint.Value != null)
            {
                baseDescriptors.Add(this.VariationPoint.Value.ShortLabel);
            }
            return baseDescriptors;
        }

        public override System.Collections.Generic.IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                foreach (IBaseDescriptor item in base.SplittableListDescriptors)
                {
                    yield return item;
                }
                yield return this.ClientServerPorts;
                yield return this.ConstantValueMappingRefs;
                yield return this.DataTypeMappingRefs;
                yield return this.InstantiationDataDefPropss;
                yield return this.ModeSwitchEventTriggeredActivitys;
                yield return this.NvBlockDataMappings;
            }
        }

        internal IAbstractImplementationDataType TryGetAbstractIdtForAdtInternl(IApplicationDataType adt)
        {
            if (adt == null)
            {
                return null;
            }

            foreach (IDataTypeMappingSet mappingSet in DataTypeMappingRefs)
            {
                IAbstractImplementationDataType mapping = mappingSet.TryGetAbstractIdtForAdt(adt);
                if (mapping != null)
                {
                    return mapping;
                }
            }
            return null;
        }

        public IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt)
        {
            return TryGetAbstractIdtForAdt(adt) as IImplementationDataType;
        }

        public IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
        {
            return ((NvBlockSwComponentType)this.Owner).TryGetAbstractIdtForAdt(adt);
        }

        public IImplementationDataType TryGetIdtForModeDeclarationGroupInternal(IModeDeclarationGroup mdg)
        {
            if (mdg == null)
            {
                return null;
            }

            foreach (IDataTypeMappingSet mappingSet in DataTypeMappingRefs)
            {
                IImplementationDataType mapping = mappingSet.TryGetIdtForModeDeclarationGroup(mdg);
                if (mapping != null)
                {
                    return mapping;
                }
            }
            return null;
        }

        public IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
        {
            return ((INvBlockSwComponentType)this.Owner).TryGetIdtForModeDeclarationGroup(mdg);
        }

        public void GatherUsedAdts(HashSet<IApplicationDataType> set)
        {
            if (RamBlock.Value != null)
            {
                IApplicationDataType adt = (RamBlock.Value).TypeTref.Value as IApplicationDataType;
                if (adt != null)
                {
                    set.Add(adt);
                }
            }

            if (RomBlock.Value != null)
            {
                IApplicationDataType adt = (RomBlock.Value).TypeTref.Value as IApplicationDataType;
                if (adt != null)
                {
                    set.Add(adt);
                }
            }
        }

        internal void AddDataTypeMappingSets(IARListDescriptor<IDataTypeMappingSet> mappings)
        {
            foreach(IDataTypeMappingSet mapping in mappings)
            {
                if (!DataTypeMappingRefs.Contains(mapping))
                {
                    DataTypeMappingRefs.Add(mapping);
                }
            }
        }

        internal void CopyServiceNeeds(INvBlockNeeds value)
        {
            if (value == null)
            {
                return;
            }

            BaseElement.EvaluateResultForException(this.CheckIsWriteable());

            using (TempElementMonitorStatic.TempElementCreation())
            {
            }

            (this.NvBlockNeeds as CreateablePropertyDescriptor<INvBlockNeeds, NvBlockNeeds>).SetCopy(value as NvBlockNeeds, true);
        }

        public IConstantSpecification TryGetMappedConstantSpecification(IConstantSpecification value)
        {
            if (value == null)
            {
                return null;
            }

            foreach (IConstantSpecificationMappingSet mappingSet in ConstantValueMappingRefs)
            {
                IConstantSpecification mapping = mappingSet.TryGetMappedValue(value);
                if (mapping != null)
                {
                    return mapping;
                }
            }
            return null;
        }

        private IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable)
        {
            if (variable.TypeTref.Value == null)
            {
                return null;
            }

            IAbstractImplementationDataType idt = variable.TypeTref.Value as IAbstractImplementationDataType;
            if (idt != null)
            {
                return idt;
            }

            return TryGetAbstractIdtForAdt(variable.TypeTref.Value as IApplicationDataType);
        }

        public void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
        {
            if (RamBlock.Value != null)
            {
                IAbstractImplementationDataType adt = TryGetAbstractIdtForDataPrototype(RamBlock.Value);
                if (adt != null)
                {
                    set.Add(adt);
                }
            }

            if (RomBlock.Value != null)
            {
                IAbstractImplementationDataType adt = TryGetAbstractIdtForDataPrototype(RomBlock.Value);
                if (adt != null)
                {
                    set.Add(adt);
                }
            }
        }

        public void AutoAssignDataTypeMappingSet(IDataTypeMappingSet mappingSet)
        {
            if (mappingSet == null)
            {
                throw new System.ArgumentNullException(nameof(mappingSet));
            }

            if (!DataTypeMappingRefs.Contains(mappingSet))
            {
                throw new System.ArgumentException(nameof(mappingSet));
            }

            HashSet<IApplicationDataType> adts = new HashSet<IApplicationDataType>();
            GatherUsedAdts(adts);
            mappingSet.TryUpdateDataMappings(adts);
        }
    }

}
