namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.Linq;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [ContextIDAttribute(101, 700, 267)]
    public class SupervisedEntityNeeds : ServiceNeeds, ISupervisedEntityNeeds, IServiceNeeds, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, System.IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes.IReferrableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs, torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef, torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes.ICallbackHeaderRefs
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> activateAtStartDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private CreateableListDescriptor<ISupervisedEntityCheckpointNeedsRefConditional, SupervisedEntityCheckpointNeedsRefConditional> checkpointssDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<bool>> enableDeactivationDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<double>> expectedAliveCycleDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<double>> maxAliveCycleDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<double>> minAliveCycleDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, IsRequired=false)]
        private PrimitiveDescriptor<System.Nullable<uint>> toleratedFailedCyclesDescriptor;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public SupervisedEntityNeeds(BaseElement owner) : 
                this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        private static string DefaultName
        {
            get
            {
                return "SupervisedEntityNeeds";
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public SupervisedEntityNeeds(string name, BaseElement owner) : 
                base(name, owner)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        protected SupervisedEntityNeeds (SupervisedEntityNeeds source, IBaseElement newOwner, ICopyProtocol copyProtocol) : 
                base(source, newOwner, copyProtocol)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> ActivateAtStart
        {
            get
            {
                this.activateAtStartDescriptor = (this.activateAtStartDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.activateAtStartDescriptor.IsInitialized == false))
                {
                    this.activateAtStartDescriptor.Initialize(this, SupervisedEntityNeeds.ActivateAtStartStatic, true, false);
                }
                return this.activateAtStartDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ActivateAtStartStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.ActivateAtStart;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("ActivateAtStart");
                    SupervisedEntityNeedsStatic.ActivateAtStart = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public ICreateableListDescriptor<ISupervisedEntityCheckpointNeedsRefConditional> Checkpointss
        {
            get
            {
                this.checkpointssDescriptor = (this.checkpointssDescriptor ?? new CreateableListDescriptor<ISupervisedEntityCheckpointNeedsRefConditional, SupervisedEntityCheckpointNeedsRefConditional>());
                if ((this.checkpointssDescriptor.IsInitialized == false))
                {
                    this.checkpointssDescriptor.Initialize(this, SupervisedEntityNeeds.CheckpointssStatic, () => new SupervisedEntityCheckpointNeedsRefConditional(this), true, ((byte)(0)), ((byte)(255)), false, null, null, null, null);
                }
                return this.checkpointssDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IListDescriptorStatic CheckpointssStatic
        {
            get
            {
                IListDescriptorStatic result = SupervisedEntityNeedsStatic.Checkpointss;
                if ((result == null))
                {
                    result = new ListDescriptorStatic("Checkpointss");
                    SupervisedEntityNeedsStatic.Checkpointss = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<bool>> EnableDeactivation
        {
            get
            {
                this.enableDeactivationDescriptor = (this.enableDeactivationDescriptor ?? new PrimitiveDescriptor<System.Nullable<bool>>());
                if ((this.enableDeactivationDescriptor.IsInitialized == false))
                {
                    this.enableDeactivationDescriptor.Initialize(this, SupervisedEntityNeeds.EnableDeactivationStatic, true, false);
                }
                return this.enableDeactivationDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic EnableDeactivationStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.EnableDeactivation;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("EnableDeactivation");
                    SupervisedEntityNeedsStatic.EnableDeactivation = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> ExpectedAliveCycle
        {
            get
            {
                this.expectedAliveCycleDescriptor = (this.expectedAliveCycleDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>());
                if ((this.expectedAliveCycleDescriptor.IsInitialized == false))
                {
                    this.expectedAliveCycleDescriptor.Initialize(this, SupervisedEntityNeeds.ExpectedAliveCycleStatic, true, false);
                }
                return this.expectedAliveCycleDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ExpectedAliveCycleStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.ExpectedAliveCycle;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("ExpectedAliveCycle");
                    SupervisedEntityNeedsStatic.ExpectedAliveCycle = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> MaxAliveCycle
        {
            get
            {
                this.maxAliveCycleDescriptor = (this.maxAliveCycleDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>());
                if ((this.maxAliveCycleDescriptor.IsInitialized == false))
                {
                    this.maxAliveCycleDescriptor.Initialize(this, SupervisedEntityNeeds.MaxAliveCycleStatic, true, false);
                }
                return this.maxAliveCycleDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic MaxAliveCycleStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.MaxAliveCycle;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("MaxAliveCycle");
                    SupervisedEntityNeedsStatic.MaxAliveCycle = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<double>> MinAliveCycle
        {
            get
            {
                this.minAliveCycleDescriptor = (this.minAliveCycleDescriptor ?? new PrimitiveDescriptor<System.Nullable<double>>());
                if ((this.minAliveCycleDescriptor.IsInitialized == false))
                {
                    this.minAliveCycleDescriptor.Initialize(this, SupervisedEntityNeeds.MinAliveCycleStatic, true, false);
                }
                return this.minAliveCycleDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic MinAliveCycleStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.MinAliveCycle;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("MinAliveCycle");
                    SupervisedEntityNeedsStatic.MinAliveCycle = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public IPrimitiveDescriptor<System.Nullable<uint>> ToleratedFailedCycles
        {
            get
            {
                this.toleratedFailedCyclesDescriptor = (this.toleratedFailedCyclesDescriptor ?? new PrimitiveDescriptor<System.Nullable<uint>>());
                if ((this.toleratedFailedCyclesDescriptor.IsInitialized == false))
                {
                    this.toleratedFailedCyclesDescriptor.Initialize(this, SupervisedEntityNeeds.ToleratedFailedCyclesStatic, true, false);
                }
                return this.toleratedFailedCyclesDescriptor;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public static IPrimitiveDescriptorStatic ToleratedFailedCyclesStatic
        {
            get
            {
                IPrimitiveDescriptorStatic result = SupervisedEntityNeedsStatic.ToleratedFailedCycles;
                if ((result == null))
                {
                    result = new PrimitiveDescriptorStatic("ToleratedFailedCycles");
                    SupervisedEntityNeedsStatic.ToleratedFailedCycles = result;
                }
                return result;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("AR", "")]
        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            return new SupervisedEntityNeeds(this, newOwner, copyProtocol);
        }

        public override void ReadFromXml(System.Xml.Linq.XElement node, ref System.UInt32 atElement, torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml.XmlReadProtocol protocol, System.Boolean clearNonSplits = true)
        {
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            var numChildren = 0;
            XElement childNode;
            if ((childNode = node.Element(node.Name.Namespace + "ACTIVATE-AT-START")) != null)
            {
                this.ActivateAtStart.Set((System.Boolean)childNode);
            }
            else if (clearNonSplits)
            {
                this.ActivateAtStart.Set(default(bool?));
            }
            if ((childNode = node.Element(node.Name.Namespace + "CHECKPOINTSS")) != null)
            {
                numChildren = (clearNonSplits ? 0 : this.Checkpointss.Count);
                foreach (var childElement in childNode.Elements(childNode.Name.Namespace + "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL"))
                {
                    if (this.Checkpointss.Count == numChildren)
                    {
                        ((ARObject)this.Checkpointss.AddNew(false)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    else
                    {
                        ((ARObject)this.Checkpointss.ElementAt(numChildren)).ReadFromXml(childElement, ref atElement, protocol, true);
                    }
                    numChildren++;
                }
            }
            while (clearNonSplits && (this.Checkpointss.Count > numChildren)) this.Checkpointss.Last().Delete();
            if ((childNode = node.Element(node.Name.Namespace + "ENABLE-DEACTIVATION")) != null)
            {
                this.EnableDeactivation.Set((System.Boolean)childNode);
            }
            else if (clearNonSplits)
            {
                this.EnableDeactivation.Set(default(bool?));
            }
            if ((childNode = node.Element(node.Name.Namespace + "EXPECTED-ALIVE-CYCLE")) != null)
            {
                this.ExpectedAliveCycle.Set(XmlReaderHelper.ReadCustomDouble(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.ExpectedAliveCycle.Set(default(double?));
            }
            if ((childNode = node.Element(node.Name.Namespace + "MAX-ALIVE-CYCLE")) != null)
            {
                this.MaxAliveCycle.Set(XmlReaderHelper.ReadCustomDouble(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.MaxAliveCycle.Set(default(double?));
            }
            if ((childNode = node.Element(node.Name.Namespace + "MIN-ALIVE-CYCLE")) != null)
            {
                this.MinAliveCycle.Set(XmlReaderHelper.ReadCustomDouble(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.MinAliveCycle.Set(default(double?));
            }
            if ((childNode = node.Element(node.Name.Namespace + "TOLERATED-FAILED-CYCLES")) != null)
            {
                this.ToleratedFailedCycles.Set(XmlReaderHelper.ReadCustomUInt(childNode, this));
            }
            else if (clearNonSplits)
            {
                this.ToleratedFailedCycles.Set(default(uint?));
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ARXML", "")]
        public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, System.Boolean writeNonSplits, System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            if ((this.ActivateAtStart.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("ACTIVATE-AT-START", this.ActivateAtStart.Value.Value ? "true" : "false");
            }
            if (((this.Checkpointss.Count > 0) 
                        && writeNonSplits))
            {
                writer.WriteStartElement("CHECKPOINTSS");
                foreach (ISupervisedEntityCheckpointNeedsRefConditional element in this.Checkpointss)
                {
                    writer.WriteStartElement("SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONAL");
                    ((ARObject)(element)).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            if ((this.EnableDeactivation.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("ENABLE-DEACTIVATION", this.EnableDeactivation.Value.Value ? "true" : "false");
            }
            if ((this.ExpectedAliveCycle.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("EXPECTED-ALIVE-CYCLE", XmlReaderHelper.GetCustomDoubleString(this.ExpectedAliveCycle.Value.Value));
            }
            if ((this.MaxAliveCycle.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("MAX-ALIVE-CYCLE", XmlReaderHelper.GetCustomDoubleString(this.MaxAliveCycle.Value.Value));
            }
            if ((this.MinAliveCycle.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("MIN-ALIVE-CYCLE", XmlReaderHelper.GetCustomDoubleString(this.MinAliveCycle.Value.Value));
            }
            if ((this.ToleratedFailedCycles.Value.HasValue && writeNonSplits))
            {
                writer.WriteElementString("TOLERATED-FAILED-CYCLES", this.ToleratedFailedCycles.Value.Value.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(System.Collections.Generic.HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if ((splitKeyList.Contains(this.ActivateAtStart) == false))
            {
                this.ActivateAtStart.Set(default(bool?));
            }
            if ((splitKeyList.Contains(this.Checkpointss) == false))
            {
                this.Checkpointss.Clear();
            }
            if ((splitKeyList.Contains(this.EnableDeactivation) == false))
            {
                this.EnableDeactivation.Set(default(bool?));
            }
            if ((splitKeyList.Contains(this.ExpectedAliveCycle) == false))
            {
                this.ExpectedAliveCycle.Set(default(double?));
            }
            if ((splitKeyList.Contains(this.MaxAliveCycle) == false))
            {
                this.MaxAliveCycle.Set(default(double?));
            }
            if ((splitKeyList.Contains(this.MinAliveCycle) == false))
            {
                this.MinAliveCycle.Set(default(double?));
            }
            if ((splitKeyList.Contains(this.ToleratedFailedCycles) == false))
            {
                this.ToleratedFailedCycles.Set(default(uint?));
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains("ACTIVATE-AT-START") == false) 
                        && (node.Element(node.Name.Namespace + "ACTIVATE-AT-START") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("CHECKPOINTSS") == false) 
                        && ((node.Element(node.Name.Namespace + "CHECKPOINTSS") == null) == false)
                        && (node.Element(node.Name.Namespace + "CHECKPOINTSS").IsEmpty == false)))
            {
                return true;
            }
            if (((splitKeyList.Contains("ENABLE-DEACTIVATION") == false) 
                        && (node.Element(node.Name.Namespace + "ENABLE-DEACTIVATION") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("EXPECTED-ALIVE-CYCLE") == false) 
                        && (node.Element(node.Name.Namespace + "EXPECTED-ALIVE-CYCLE") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("MAX-ALIVE-CYCLE") == false) 
                        && (node.Element(node.Name.Namespace + "MAX-ALIVE-CYCLE") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("MIN-ALIVE-CYCLE") == false) 
                        && (node.Element(node.Name.Namespace + "MIN-ALIVE-CYCLE") != null)))
            {
                return true;
            }
            if (((splitKeyList.Contains("TOLERATED-FAILED-CYCLES") == false) 
                        && (node.Element(node.Name.Namespace + "TOLERATED-FAILED-CYCLES") != null)))
            {
                return true;
            }
            return false;
        }
        
        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.ActivateAtStart) == false) 
                        && this.ActivateAtStart.Value.HasValue))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.Checkpointss) == false) 
                        && this.Checkpointss.Any()))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.EnableDeactivation) == false) 
                        && this.EnableDeactivation.Value.HasValue))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.ExpectedAliveCycle) == false) 
                        && this.ExpectedAliveCycle.Value.HasValue))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.MaxAliveCycle) == false) 
                        && this.MaxAliveCycle.Value.HasValue))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.MinAliveCycle) == false) 
                        && this.MinAliveCycle.Value.HasValue))
            {
                return true;
            }
            if (((splitKeyList.Contains(this.ToleratedFailedCycles) == false) 
                        && this.ToleratedFailedCycles.Value.HasValue))
            {
                return true;
            }
            return false;
        }
    }
}
