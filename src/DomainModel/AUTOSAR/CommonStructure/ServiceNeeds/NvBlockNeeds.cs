namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 238)]
    public class NvBlockNeeds : torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.ServiceNeeds, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.INvBlockNeeds {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> calcRamBlockCrcDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> checkStaticBlockIdDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<double>> cyclicWritingPeriodDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> nDataSetsDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> nRomBlocksDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum> ramBlockStatusControlDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> readonly_Descriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<NvBlockNeedsReliabilityEnum> reliabilityDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> resistantToChangedSwDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> restoreAtStartDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> selectBlockForFirstInitAllDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> storeAtShutdownDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> storeCyclicDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> storeEmergencyDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> storeImmediateDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> storeOnChangeDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> useAutoValidationAtShutDownDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> useCrcCompMechanismDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> writeOnlyOnceDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>> writeVerificationDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>> writingFrequencyDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum> writingPriorityDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public NvBlockNeeds(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                this(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName {
            get {
                return "NvBlockNeeds";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public NvBlockNeeds(string name, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement owner) : 
                base(name, owner) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected NvBlockNeeds(NvBlockNeeds source, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol) {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> CalcRamBlockCrc {
            get {
                this.calcRamBlockCrcDescriptor = (this.calcRamBlockCrcDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.calcRamBlockCrcDescriptor.IsInitialized == false)) {
                    this.calcRamBlockCrcDescriptor.Initialize(this, CalcRamBlockCrcStatic, true, false, null);
                }
                return this.calcRamBlockCrcDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic CalcRamBlockCrcStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CalcRamBlockCrc;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("CalcRamBlockCrc");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CalcRamBlockCrc = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> CheckStaticBlockId {
            get {
                this.checkStaticBlockIdDescriptor = (this.checkStaticBlockIdDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.checkStaticBlockIdDescriptor.IsInitialized == false)) {
                    this.checkStaticBlockIdDescriptor.Initialize(this, CheckStaticBlockIdStatic, true, false, null);
                }
                return this.checkStaticBlockIdDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic CheckStaticBlockIdStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CheckStaticBlockId;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("CheckStaticBlockId");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CheckStaticBlockId = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<double>> CyclicWritingPeriod {
            get {
                this.cyclicWritingPeriodDescriptor = (this.cyclicWritingPeriodDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<double>>());
                if ((this.cyclicWritingPeriodDescriptor.IsInitialized == false)) {
                    this.cyclicWritingPeriodDescriptor.Initialize(this, CyclicWritingPeriodStatic, true, false, null);
                }
                return this.cyclicWritingPeriodDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic CyclicWritingPeriodStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CyclicWritingPeriod;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("CyclicWritingPeriod");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.CyclicWritingPeriod = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> NDataSets {
            get {
                this.nDataSetsDescriptor = (this.nDataSetsDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>());
                if ((this.nDataSetsDescriptor.IsInitialized == false)) {
                    this.nDataSetsDescriptor.Initialize(this, NDataSetsStatic, true, false, null);
                }
                return this.nDataSetsDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic NDataSetsStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.NDataSets;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("NDataSets");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.NDataSets = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> NRomBlocks {
            get {
                this.nRomBlocksDescriptor = (this.nRomBlocksDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>());
                if ((this.nRomBlocksDescriptor.IsInitialized == false)) {
                    this.nRomBlocksDescriptor.Initialize(this, NRomBlocksStatic, true, false, null);
                }
                return this.nRomBlocksDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic NRomBlocksStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.NRomBlocks;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("NRomBlocks");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.NRomBlocks = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum> RamBlockStatusControl {
            get {
                this.ramBlockStatusControlDescriptor = (this.ramBlockStatusControlDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum>());
                if ((this.ramBlockStatusControlDescriptor.IsInitialized == false)) {
                    this.ramBlockStatusControlDescriptor.Initialize(this, RamBlockStatusControlStatic, true, false, null);
                }
                return this.ramBlockStatusControlDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RamBlockStatusControlStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.RamBlockStatusControl;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RamBlockStatusControl");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.RamBlockStatusControl = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> Readonly_ {
            get {
                this.readonly_Descriptor = (this.readonly_Descriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.readonly_Descriptor.IsInitialized == false)) {
                    this.readonly_Descriptor.Initialize(this, Readonly_Static, true, false, null);
                }
                return this.readonly_Descriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic Readonly_Static {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.Readonly_;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Readonly_");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.Readonly_ = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<NvBlockNeedsReliabilityEnum> Reliability {
            get {
                this.reliabilityDescriptor = (this.reliabilityDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<NvBlockNeedsReliabilityEnum>());
                if ((this.reliabilityDescriptor.IsInitialized == false)) {
                    this.reliabilityDescriptor.Initialize(this, ReliabilityStatic, true, false, null);
                }
                return this.reliabilityDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ReliabilityStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.Reliability;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("Reliability");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.Reliability = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> ResistantToChangedSw {
            get {
                this.resistantToChangedSwDescriptor = (this.resistantToChangedSwDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.resistantToChangedSwDescriptor.IsInitialized == false)) {
                    this.resistantToChangedSwDescriptor.Initialize(this, ResistantToChangedSwStatic, true, false, null);
                }
                return this.resistantToChangedSwDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic ResistantToChangedSwStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.ResistantToChangedSw;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("ResistantToChangedSw");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.ResistantToChangedSw = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> RestoreAtStart {
            get {
                this.restoreAtStartDescriptor = (this.restoreAtStartDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.restoreAtStartDescriptor.IsInitialized == false)) {
                    this.restoreAtStartDescriptor.Initialize(this, RestoreAtStartStatic, true, false, null);
                }
                return this.restoreAtStartDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic RestoreAtStartStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.RestoreAtStart;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("RestoreAtStart");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.RestoreAtStart = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> SelectBlockForFirstInitAll {
            get {
                this.selectBlockForFirstInitAllDescriptor = (this.selectBlockForFirstInitAllDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.selectBlockForFirstInitAllDescriptor.IsInitialized == false)) {
                    this.selectBlockForFirstInitAllDescriptor.Initialize(this, SelectBlockForFirstInitAllStatic, true, false, null);
                }
                return this.selectBlockForFirstInitAllDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SelectBlockForFirstInitAllStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.SelectBlockForFirstInitAll;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SelectBlockForFirstInitAll");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.SelectBlockForFirstInitAll = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> StoreAtShutdown {
            get {
                this.storeAtShutdownDescriptor = (this.storeAtShutdownDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.storeAtShutdownDescriptor.IsInitialized == false)) {
                    this.storeAtShutdownDescriptor.Initialize(this, StoreAtShutdownStatic, true, false, null);
                }
                return this.storeAtShutdownDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StoreAtShutdownStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreAtShutdown;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("StoreAtShutdown");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreAtShutdown = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> StoreCyclic {
            get {
                this.storeCyclicDescriptor = (this.storeCyclicDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.storeCyclicDescriptor.IsInitialized == false)) {
                    this.storeCyclicDescriptor.Initialize(this, StoreCyclicStatic, true, false, null);
                }
                return this.storeCyclicDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StoreCyclicStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreCyclic;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("StoreCyclic");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreCyclic = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> StoreEmergency {
            get {
                this.storeEmergencyDescriptor = (this.storeEmergencyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.storeEmergencyDescriptor.IsInitialized == false)) {
                    this.storeEmergencyDescriptor.Initialize(this, StoreEmergencyStatic, true, false, null);
                }
                return this.storeEmergencyDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StoreEmergencyStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreEmergency;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("StoreEmergency");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreEmergency = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> StoreImmediate {
            get {
                this.storeImmediateDescriptor = (this.storeImmediateDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.storeImmediateDescriptor.IsInitialized == false)) {
                    this.storeImmediateDescriptor.Initialize(this, StoreImmediateStatic, true, false, null);
                }
                return this.storeImmediateDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StoreImmediateStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreImmediate;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("StoreImmediate");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreImmediate = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> StoreOnChange {
            get {
                this.storeOnChangeDescriptor = (this.storeOnChangeDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.storeOnChangeDescriptor.IsInitialized == false)) {
                    this.storeOnChangeDescriptor.Initialize(this, StoreOnChangeStatic, true, false, null);
                }
                return this.storeOnChangeDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic StoreOnChangeStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreOnChange;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("StoreOnChange");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.StoreOnChange = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> UseAutoValidationAtShutDown {
            get {
                this.useAutoValidationAtShutDownDescriptor = (this.useAutoValidationAtShutDownDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.useAutoValidationAtShutDownDescriptor.IsInitialized == false)) {
                    this.useAutoValidationAtShutDownDescriptor.Initialize(this, UseAutoValidationAtShutDownStatic, true, false, null);
                }
                return this.useAutoValidationAtShutDownDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic UseAutoValidationAtShutDownStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.UseAutoValidationAtShutDown;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("UseAutoValidationAtShutDown");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.UseAutoValidationAtShutDown = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> UseCrcCompMechanism {
            get {
                this.useCrcCompMechanismDescriptor = (this.useCrcCompMechanismDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.useCrcCompMechanismDescriptor.IsInitialized == false)) {
                    this.useCrcCompMechanismDescriptor.Initialize(this, UseCrcCompMechanismStatic, true, false, null);
                }
                return this.useCrcCompMechanismDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic UseCrcCompMechanismStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.UseCrcCompMechanism;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("UseCrcCompMechanism");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.UseCrcCompMechanism = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> WriteOnlyOnce {
            get {
                this.writeOnlyOnceDescriptor = (this.writeOnlyOnceDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.writeOnlyOnceDescriptor.IsInitialized == false)) {
                    this.writeOnlyOnceDescriptor.Initialize(this, WriteOnlyOnceStatic, true, false, null);
                }
                return this.writeOnlyOnceDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic WriteOnlyOnceStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WriteOnlyOnce;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("WriteOnlyOnce");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WriteOnlyOnce = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<bool>> WriteVerification {
            get {
                this.writeVerificationDescriptor = (this.writeVerificationDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.writeVerificationDescriptor.IsInitialized == false)) {
                    this.writeVerificationDescriptor.Initialize(this, WriteVerificationStatic, true, false, null);
                }
                return this.writeVerificationDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic WriteVerificationStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WriteVerification;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("WriteVerification");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WriteVerification = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<System.Nullable<uint>> WritingFrequency {
            get {
                this.writingFrequencyDescriptor = (this.writingFrequencyDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<System.Nullable<uint>>());
                if ((this.writingFrequencyDescriptor.IsInitialized == false)) {
                    this.writingFrequencyDescriptor.Initialize(this, WritingFrequencyStatic, true, false, null);
                }
                return this.writingFrequencyDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic WritingFrequencyStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WritingFrequency;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("WritingFrequency");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WritingFrequency = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum> WritingPriority {
            get {
                this.writingPriorityDescriptor = (this.writingPriorityDescriptor ?? new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<NvBlockNeedsWritingPriorityEnum>());
                if ((this.writingPriorityDescriptor.IsInitialized == false)) {
                    this.writingPriorityDescriptor.Initialize(this, WritingPriorityStatic, true, false, null);
                }
                return this.writingPriorityDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic WritingPriorityStatic {
            get {
                torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic result = torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WritingPriority;
                if ((result == null)) {
                    result = new torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("WritingPriority");
                    torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeedsStatic.WritingPriority = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement CreateElementForCopy(torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            return new torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds.NvBlockNeeds(this, newOwner, copyProtocol);
        }
        
        public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, bool clearNonSplits=true) {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            System.Xml.Linq.XElement element;
            element = node.Element((node.Name.Namespace + "CALC-RAM-BLOCK-CRC"));
            if ((element != null)) {
                this.CalcRamBlockCrc.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.CalcRamBlockCrc.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "CHECK-STATIC-BLOCK-ID"));
            if ((element != null)) {
                this.CheckStaticBlockId.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.CheckStaticBlockId.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "CYCLIC-WRITING-PERIOD"));
            if ((element != null)) {
                this.CyclicWritingPeriod.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomDouble(element, this));
            }
            else {
                if (clearNonSplits) {
                    this.CyclicWritingPeriod.Set(default(System.Nullable<double>));
                }
            }
            element = node.Element((node.Name.Namespace + "N-DATA-SETS"));
            if ((element != null)) {
                this.NDataSets.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else {
                if (clearNonSplits) {
                    this.NDataSets.Set(default(System.Nullable<uint>));
                }
            }
            element = node.Element((node.Name.Namespace + "N-ROM-BLOCKS"));
            if ((element != null)) {
                this.NRomBlocks.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else {
                if (clearNonSplits) {
                    this.NRomBlocks.Set(default(System.Nullable<uint>));
                }
            }
            element = node.Element((node.Name.Namespace + "RAM-BLOCK-STATUS-CONTROL"));
            if ((element != null)) {
                string enumValueString = element.Value;
                switch (enumValueString) {
                    case "API":
                        this.RamBlockStatusControl.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.Api);
                        break;
                    case "NV-RAM-MANAGER":
                        this.RamBlockStatusControl.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NvRamManager);
                        break;
                }
            }
            else {
                if (clearNonSplits) {
                    this.RamBlockStatusControl.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NA);
                }
            }
            element = node.Element((node.Name.Namespace + "READONLY"));
            if ((element != null)) {
                this.Readonly_.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.Readonly_.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "RELIABILITY"));
            if ((element != null)) {
                string enumValueString = element.Value;
                switch (enumValueString) {
                    case "ERROR-CORRECTION":
                        this.Reliability.Set(NvBlockNeedsReliabilityEnum.ErrorCorrection);
                        break;
                    case "ERROR-DETECTION":
                        this.Reliability.Set(NvBlockNeedsReliabilityEnum.ErrorDetection);
                        break;
                    case "NO-PROTECTION":
                        this.Reliability.Set(NvBlockNeedsReliabilityEnum.NoProtection);
                        break;
                }
            }
            else {
                if (clearNonSplits) {
                    this.Reliability.Set(NvBlockNeedsReliabilityEnum.NA);
                }
            }
            element = node.Element((node.Name.Namespace + "RESISTANT-TO-CHANGED-SW"));
            if ((element != null)) {
                this.ResistantToChangedSw.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.ResistantToChangedSw.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "RESTORE-AT-START"));
            if ((element != null)) {
                this.RestoreAtStart.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.RestoreAtStart.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "SELECT-BLOCK-FOR-FIRST-INIT-ALL"));
            if ((element != null)) {
                this.SelectBlockForFirstInitAll.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.SelectBlockForFirstInitAll.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "STORE-AT-SHUTDOWN"));
            if ((element != null)) {
                this.StoreAtShutdown.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.StoreAtShutdown.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "STORE-CYCLIC"));
            if ((element != null)) {
                this.StoreCyclic.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.StoreCyclic.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "STORE-EMERGENCY"));
            if ((element != null)) {
                this.StoreEmergency.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.StoreEmergency.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "STORE-IMMEDIATE"));
            if ((element != null)) {
                this.StoreImmediate.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.StoreImmediate.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "STORE-ON-CHANGE"));
            if ((element != null)) {
                this.StoreOnChange.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.StoreOnChange.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "USE-AUTO-VALIDATION-AT-SHUT-DOWN"));
            if ((element != null)) {
                this.UseAutoValidationAtShutDown.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.UseAutoValidationAtShutDown.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "USE-CRC-COMP-MECHANISM"));
            if ((element != null)) {
                this.UseCrcCompMechanism.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.UseCrcCompMechanism.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "WRITE-ONLY-ONCE"));
            if ((element != null)) {
                this.WriteOnlyOnce.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.WriteOnlyOnce.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "WRITE-VERIFICATION"));
            if ((element != null)) {
                this.WriteVerification.Set(((System.Nullable<bool>)(element)));
            }
            else {
                if (clearNonSplits) {
                    this.WriteVerification.Set(default(System.Nullable<bool>));
                }
            }
            element = node.Element((node.Name.Namespace + "WRITING-FREQUENCY"));
            if ((element != null)) {
                this.WritingFrequency.Set(torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.ReadCustomUInt(element, this));
            }
            else {
                if (clearNonSplits) {
                    this.WritingFrequency.Set(default(System.Nullable<uint>));
                }
            }
            element = node.Element((node.Name.Namespace + "WRITING-PRIORITY"));
            if ((element != null)) {
                string enumValueString = element.Value;
                switch (enumValueString) {
                    case "HIGH":
                        this.WritingPriority.Set(NvBlockNeedsWritingPriorityEnum.High);
                        return;
                    case "LOW":
                        this.WritingPriority.Set(NvBlockNeedsWritingPriorityEnum.Low);
                        return;
                    case "MEDIUM":
                        this.WritingPriority.Set(NvBlockNeedsWritingPriorityEnum.Medium);
                        return;
                }
            }
            else {
                if (clearNonSplits) {
                    this.WritingPriority.Set(NvBlockNeedsWritingPriorityEnum.NA);
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, torneTec.ZalmeRa.DomainModel.EntityFoundation.IAutosarProjectFile autosarProjectFile, bool writeNonSplits, System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if (((this.CalcRamBlockCrc.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("CALC-RAM-BLOCK-CRC", (this.CalcRamBlockCrc.Value.Value ? "true" : "false"));
            }
            if (((this.CheckStaticBlockId.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("CHECK-STATIC-BLOCK-ID", (this.CheckStaticBlockId.Value.Value ? "true" : "false"));
            }
            if (((this.CyclicWritingPeriod.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("CYCLIC-WRITING-PERIOD", torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReaderHelper.GetCustomDoubleString(this.CyclicWritingPeriod.Value.Value));
            }
            if (((this.NDataSets.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("N-DATA-SETS", this.NDataSets.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (((this.NRomBlocks.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("N-ROM-BLOCKS", this.NRomBlocks.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (((writeNonSplits & (this.RamBlockStatusControl.Value
                        != torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NA)) 
                        == true)) {
                switch (this.RamBlockStatusControl.Value) {
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.Api:
                        writer.WriteElementString("RAM-BLOCK-STATUS-CONTROL", "API");
                        break;
                    case torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NvRamManager:
                        writer.WriteElementString("RAM-BLOCK-STATUS-CONTROL", "NV-RAM-MANAGER");
                        break;
                }
            }
            if (((this.Readonly_.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("READONLY", (this.Readonly_.Value.Value ? "true" : "false"));
            }
            if (((writeNonSplits & (this.Reliability.Value != NvBlockNeedsReliabilityEnum.NA)) 
                        == true)) {
                switch (this.Reliability.Value) {
                    case NvBlockNeedsReliabilityEnum.ErrorCorrection:
                        writer.WriteElementString("RELIABILITY", "ERROR-CORRECTION");
                        break;
                    case NvBlockNeedsReliabilityEnum.ErrorDetection:
                        writer.WriteElementString("RELIABILITY", "ERROR-DETECTION");
                        break;
                    case NvBlockNeedsReliabilityEnum.NoProtection:
                        writer.WriteElementString("RELIABILITY", "NO-PROTECTION");
                        break;
                }
            }
            if (((this.ResistantToChangedSw.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("RESISTANT-TO-CHANGED-SW", (this.ResistantToChangedSw.Value.Value ? "true" : "false"));
            }
            if (((this.RestoreAtStart.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("RESTORE-AT-START", (this.RestoreAtStart.Value.Value ? "true" : "false"));
            }
            if (((this.SelectBlockForFirstInitAll.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("SELECT-BLOCK-FOR-FIRST-INIT-ALL", (this.SelectBlockForFirstInitAll.Value.Value ? "true" : "false"));
            }
            if (((this.StoreAtShutdown.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("STORE-AT-SHUTDOWN", (this.StoreAtShutdown.Value.Value ? "true" : "false"));
            }
            if (((this.StoreCyclic.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("STORE-CYCLIC", (this.StoreCyclic.Value.Value ? "true" : "false"));
            }
            if (((this.StoreEmergency.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("STORE-EMERGENCY", (this.StoreEmergency.Value.Value ? "true" : "false"));
            }
            if (((this.StoreImmediate.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("STORE-IMMEDIATE", (this.StoreImmediate.Value.Value ? "true" : "false"));
            }
            if (((this.StoreOnChange.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("STORE-ON-CHANGE", (this.StoreOnChange.Value.Value ? "true" : "false"));
            }
            if (((this.UseAutoValidationAtShutDown.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("USE-AUTO-VALIDATION-AT-SHUT-DOWN", (this.UseAutoValidationAtShutDown.Value.Value ? "true" : "false"));
            }
            if (((this.UseCrcCompMechanism.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("USE-CRC-COMP-MECHANISM", (this.UseCrcCompMechanism.Value.Value ? "true" : "false"));
            }
            if (((this.WriteOnlyOnce.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("WRITE-ONLY-ONCE", (this.WriteOnlyOnce.Value.Value ? "true" : "false"));
            }
            if (((this.WriteVerification.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("WRITE-VERIFICATION", (this.WriteVerification.Value.Value ? "true" : "false"));
            }
            if (((this.WritingFrequency.Value.HasValue & writeNonSplits) 
                        == true)) {
                writer.WriteElementString("WRITING-FREQUENCY", this.WritingFrequency.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
            if (((writeNonSplits & (this.WritingPriority.Value != NvBlockNeedsWritingPriorityEnum.NA)) 
                        == true)) {
                switch (this.WritingPriority.Value) {
                    case NvBlockNeedsWritingPriorityEnum.High:
                        writer.WriteElementString("WRITING-PRIORITY", "HIGH");
                        break;
                    case NvBlockNeedsWritingPriorityEnum.Low:
                        writer.WriteElementString("WRITING-PRIORITY", "LOW");
                        break;
                    case NvBlockNeedsWritingPriorityEnum.Medium:
                        writer.WriteElementString("WRITING-PRIORITY", "MEDIUM");
                        break;
                }
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.CalcRamBlockCrc) == false)) {
                this.CalcRamBlockCrc.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.CheckStaticBlockId) == false)) {
                this.CheckStaticBlockId.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.CyclicWritingPeriod) == false)) {
                this.CyclicWritingPeriod.Set(default(System.Nullable<double>));
            }
            if ((splitKeyList.Contains(this.NDataSets) == false)) {
                this.NDataSets.Set(default(System.Nullable<uint>));
            }
            if ((splitKeyList.Contains(this.NRomBlocks) == false)) {
                this.NRomBlocks.Set(default(System.Nullable<uint>));
            }
            if ((splitKeyList.Contains(this.RamBlockStatusControl) == false)) {
                this.RamBlockStatusControl.Set(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NA);
            }
            if ((splitKeyList.Contains(this.Readonly_) == false)) {
                this.Readonly_.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.Reliability) == false)) {
                this.Reliability.Set(NvBlockNeedsReliabilityEnum.NA);
            }
            if ((splitKeyList.Contains(this.ResistantToChangedSw) == false)) {
                this.ResistantToChangedSw.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.RestoreAtStart) == false)) {
                this.RestoreAtStart.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.SelectBlockForFirstInitAll) == false)) {
                this.SelectBlockForFirstInitAll.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.StoreAtShutdown) == false)) {
                this.StoreAtShutdown.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.StoreCyclic) == false)) {
                this.StoreCyclic.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.StoreEmergency) == false)) {
                this.StoreEmergency.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.StoreImmediate) == false)) {
                this.StoreImmediate.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.StoreOnChange) == false)) {
                this.StoreOnChange.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.UseAutoValidationAtShutDown) == false)) {
                this.UseAutoValidationAtShutDown.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.UseCrcCompMechanism) == false)) {
                this.UseCrcCompMechanism.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.WriteOnlyOnce) == false)) {
                this.WriteOnlyOnce.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.WriteVerification) == false)) {
                this.WriteVerification.Set(default(System.Nullable<bool>));
            }
            if ((splitKeyList.Contains(this.WritingFrequency) == false)) {
                this.WritingFrequency.Set(default(System.Nullable<uint>));
            }
            if ((splitKeyList.Contains(this.WritingPriority) == false)) {
                this.WritingPriority.Set(NvBlockNeedsWritingPriorityEnum.NA);
            }
        }
        
        protected override bool HasNonSplits(System.Xml.Linq.XElement node, System.Collections.Generic.HashSet<string> splitKeyList) {
            if (base.HasNonSplits(node, splitKeyList)) {
                return true;
            }
            if (((splitKeyList.Contains("CALC-RAM-BLOCK-CRC") == false) 
                        && (node.Element((node.Name.Namespace + "CALC-RAM-BLOCK-CRC")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("CHECK-STATIC-BLOCK-ID") == false) 
                        && (node.Element((node.Name.Namespace + "CHECK-STATIC-BLOCK-ID")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("CYCLIC-WRITING-PERIOD") == false) 
                        && (node.Element((node.Name.Namespace + "CYCLIC-WRITING-PERIOD")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("N-DATA-SETS") == false) 
                        && (node.Element((node.Name.Namespace + "N-DATA-SETS")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("N-ROM-BLOCKS") == false) 
                        && (node.Element((node.Name.Namespace + "N-ROM-BLOCKS")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("RAM-BLOCK-STATUS-CONTROL") == false) 
                        && (node.Element((node.Name.Namespace + "RAM-BLOCK-STATUS-CONTROL")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("READONLY") == false) 
                        && (node.Element((node.Name.Namespace + "READONLY")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("RELIABILITY") == false) 
                        && (node.Element((node.Name.Namespace + "RELIABILITY")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("RESISTANT-TO-CHANGED-SW") == false) 
                        && (node.Element((node.Name.Namespace + "RESISTANT-TO-CHANGED-SW")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("RESTORE-AT-START") == false) 
                        && (node.Element((node.Name.Namespace + "RESTORE-AT-START")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("SELECT-BLOCK-FOR-FIRST-INIT-ALL") == false) 
                        && (node.Element((node.Name.Namespace + "SELECT-BLOCK-FOR-FIRST-INIT-ALL")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("STORE-AT-SHUTDOWN") == false) 
                        && (node.Element((node.Name.Namespace + "STORE-AT-SHUTDOWN")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("STORE-CYCLIC") == false) 
                        && (node.Element((node.Name.Namespace + "STORE-CYCLIC")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("STORE-EMERGENCY") == false) 
                        && (node.Element((node.Name.Namespace + "STORE-EMERGENCY")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("STORE-IMMEDIATE") == false) 
                        && (node.Element((node.Name.Namespace + "STORE-IMMEDIATE")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("STORE-ON-CHANGE") == false) 
                        && (node.Element((node.Name.Namespace + "STORE-ON-CHANGE")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("USE-AUTO-VALIDATION-AT-SHUT-DOWN") == false) 
                        && (node.Element((node.Name.Namespace + "USE-AUTO-VALIDATION-AT-SHUT-DOWN")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("USE-CRC-COMP-MECHANISM") == false) 
                        && (node.Element((node.Name.Namespace + "USE-CRC-COMP-MECHANISM")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("WRITE-ONLY-ONCE") == false) 
                        && (node.Element((node.Name.Namespace + "WRITE-ONLY-ONCE")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("WRITE-VERIFICATION") == false) 
                        && (node.Element((node.Name.Namespace + "WRITE-VERIFICATION")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("WRITING-FREQUENCY") == false) 
                        && (node.Element((node.Name.Namespace + "WRITING-FREQUENCY")) != null))) {
                return true;
            }
            if (((splitKeyList.Contains("WRITING-PRIORITY") == false) 
                        && (node.Element((node.Name.Namespace + "WRITING-PRIORITY")) != null))) {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(System.Collections.Generic.HashSet<torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IBaseDescriptor> splitKeyList) {
            if (base.HasNonSplits(splitKeyList)) {
                return true;
            }
            if (((splitKeyList.Contains(this.CalcRamBlockCrc) == false) 
                        && this.CalcRamBlockCrc.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.CheckStaticBlockId) == false) 
                        && this.CheckStaticBlockId.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.CyclicWritingPeriod) == false) 
                        && this.CyclicWritingPeriod.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.NDataSets) == false) 
                        && this.NDataSets.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.NRomBlocks) == false) 
                        && this.NRomBlocks.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.RamBlockStatusControl) == false) 
                        && (this.RamBlockStatusControl.Value != torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent.RamBlockStatusControlEnum.NA))) {
                return true;
            }
            if (((splitKeyList.Contains(this.Readonly_) == false) 
                        && this.Readonly_.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.Reliability) == false) 
                        && (this.Reliability.Value != NvBlockNeedsReliabilityEnum.NA))) {
                return true;
            }
            if (((splitKeyList.Contains(this.ResistantToChangedSw) == false) 
                        && this.ResistantToChangedSw.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.RestoreAtStart) == false) 
                        && this.RestoreAtStart.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.SelectBlockForFirstInitAll) == false) 
                        && this.SelectBlockForFirstInitAll.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.StoreAtShutdown) == false) 
                        && this.StoreAtShutdown.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.StoreCyclic) == false) 
                        && this.StoreCyclic.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.StoreEmergency) == false) 
                        && this.StoreEmergency.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.StoreImmediate) == false) 
                        && this.StoreImmediate.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.StoreOnChange) == false) 
                        && this.StoreOnChange.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.UseAutoValidationAtShutDown) == false) 
                        && this.UseAutoValidationAtShutDown.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.UseCrcCompMechanism) == false) 
                        && this.UseCrcCompMechanism.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.WriteOnlyOnce) == false) 
                        && this.WriteOnlyOnce.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.WriteVerification) == false) 
                        && this.WriteVerification.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.WritingFrequency) == false) 
                        && this.WritingFrequency.Value.HasValue)) {
                return true;
            }
            if (((splitKeyList.Contains(this.WritingPriority) == false) 
                        && (this.WritingPriority.Value != NvBlockNeedsWritingPriorityEnum.NA))) {
                return true;
            }
            return false;
        }
    }
}
