namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Linq;
    using torneTec.ZalmeRa.Core;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.RteEventToOsTaskMapping;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.Diagram;
    using torneTec.ZalmeRa.DomainModel.Diagrams;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
    using torneTec.ZalmeRa.DomainModel.Exceptions;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
    using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
    using torneTec.ZalmeRa.DomainModel.Utility.SwDataDefProps;
    using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
    
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 219)]
    public abstract class SwComponentType : ARElement, ISwComponentType, IARElement, ISupportsDependencyDeletion, IEntityId, IIdentifiable, ILcObjectRef, IUseInsteadRefs, ISerialize2Autosar, IHasAdminData, IOwnDiagrams
    {
        [TransientField]
        private ReadOnlyListDescriptor<IGraphicalDiagram> diagramsDescriptor;
        [CustomMigration("Migration via ISerialize2Autosar.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateablePropertyDescriptor<IGraphicalComponentDiagram, GraphicalComponentDiagram> componentDiagramDescriptor;
        private const string SdMigrationMarkerForGraphicalComponentDiagram = "SdGraphicalComponentDiagram_FCE749FC_F318_4900_BB95_02C1A4AA5620_";
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation> swComponentDocumentationsDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IConsistencyNeeds, ConsistencyNeeds> consistencyNeedssDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private PortsDescriptor portsDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IPortGroup, PortGroup> portGroupsDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARListDescriptor<ISwComponentMappingConstraints> swcMappingConstraintRefsDescriptor;
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARListDescriptor<IUnitGroup> unitGroupRefsDescriptor;
        private void PortsCustomDescriptor(PortsDescriptor descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }
        public abstract IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt);
        public abstract IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg);
        public abstract List<IDataTypeMappingSet> GetDataTypeMappingSets();
        public abstract bool IsAdaptive();
        public abstract List<IConstantSpecificationMappingSet> GetConstantSpecificationMappingSets();
        public abstract bool IsAdaptiveOrNeutral();
        public abstract bool IsClassicOrNeutral();
        public void AddPortCopy(IPortPrototype entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(this.CheckAddPortCopy(entity));
            }
    
            ICloneProtocol unusedProtocol = null;
    
            ((PortsDescriptor)this.Ports).AddCopy(entity, ref unusedProtocol, true);
        }
        public ElementCheckResult CheckAddPortCopy(IPortPrototype entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");
    
            if (!this.CheckIsWriteable())
            {
                return this.CheckIsWriteable();
            }
    
            using (TempElementMonitorStatic.TempElementCreation())
            {
                ElementCheckResult elementCheckResult;
    
                IPPortPrototype pp = entity as IPPortPrototype;
                if (pp != null)
                {
                    elementCheckResult = this.CheckAddNewPPort();
                    if (!elementCheckResult)
                    {
                        return elementCheckResult;
                    }

                    if (pp.GetInterface() != null)
                    {
                        return CheckSetInterfaceForPPort(pp.GetInterface().GetType(), pp.GetInterface());
                    }
    
                    return this.CheckIsWriteable();
                }
    
                IRPortPrototype rp = entity as IRPortPrototype;
                if (rp != null)
                {
                    
                    elementCheckResult = this.CheckAddNewRPort();
                    if (!elementCheckResult)
                    {
                        return elementCheckResult;
                    }
                    
                    if (rp.GetInterface() != null)
                    {
                        return CheckSetInterfaceForRPort(rp.GetInterface().GetType(), rp.GetInterface());
                    }
                    
                    return ElementCheckResult.Empty;
                }
                
                IPRPortPrototype prp = entity as IPRPortPrototype;
                if (prp != null)
                {
                    
                    elementCheckResult = this.CheckAddNewPRPort();
                    if (!elementCheckResult)
                    {
                        return elementCheckResult;
                    }
                    if (prp.GetInterface() != null)
                    {
                        return CheckSetInterfaceForPRPort(prp.GetInterface().GetType(), prp.GetInterface());
                    }
                    
                    return ElementCheckResult.Empty;
                }
                                
            }
    
            return ElementCheckResult.Empty;
        }
        public ISwComponentType GetSwComponentType()
        {
            return this;
        }
        public IImplementationDataType TryGetIdtForDataPrototype(IAutosarDataPrototype variable)
        {
            return this.TryGetAbstractIdtForDataPrototype(variable) as IImplementationDataType;
        }
        public IAbstractImplementationDataType TryGetAbstractIdtForDataPrototype(IAutosarDataPrototype variable)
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
            return this.TryGetAbstractIdtForAdt(variable.TypeTref.Value as IApplicationDataType);
        }
        public IImplementationDataType TryGetIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
        {
            return this.TryGetAbstractIdtForModeDeclarationGroup(mdg) as IImplementationDataType;
        }
        public IImplementationDataType TryGetIdtForAdt(IApplicationDataType adt)
        {
            return this.TryGetAbstractIdtForAdt(adt) as IImplementationDataType;
        }
        public virtual void GatherUsedAdts(HashSet<IApplicationDataType> set, IInternalBehavior ib = null)
        {
            foreach (PortPrototype port in this.Ports)
            {
                port.GatherUsedAdts(set);
            }
        }
        public virtual void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set, IInternalBehavior ib = null)
        {
            foreach (PortPrototype port in this.Ports)
            {
                port.GatherUsedIdts(set);
            }
        }
        public virtual void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
        {
            foreach (IPortPrototype port in this.Ports)
            {
                {
                    if (port.GetInterface() != null)
                    {
                    	((PortInterface)port.GetInterface()).GatherUsedDataPrototypes(set);
                    }
                }
            }
        }
        public virtual void GatherDataTypePrefixes(Dictionary<IAutosarDataType, string> prefixes)
        {
        }
        public void GatherUsedModeDeclarationGroups(HashSet<IModeDeclarationGroup> set)
        {
            foreach (IPortPrototype port in this.Ports)
            {
                IModeSwitchInterface msIface = port.GetInterface() as IModeSwitchInterface;
                if (msIface != null && msIface.ModeGroup.Value != null && msIface.ModeGroup.Value.TypeTref.Value != null)
                {
                    set.Add(msIface.ModeGroup.Value.TypeTref.Value);
                }
            }
        }
        public IReadOnlyListDescriptor<IGraphicalDiagram> Diagrams
        { 
            get 
            {
                if (this.diagramsDescriptor == null)
                {
                    this.diagramsDescriptor = new ReadOnlyListDescriptor<IGraphicalDiagram>();
                }
                if (!this.diagramsDescriptor.IsInitialized)
                {
                	this.diagramsDescriptor.Initialize(this, SwComponentType.DiagramsStatic, DiagramsListGetter, false);
                }
                return this.diagramsDescriptor;
            }
        }
        public static IReadOnlyListDescriptorStatic DiagramsStatic
        {
            get
            {
                return SwComponentTypeStatic.Diagrams
                ?? (SwComponentTypeStatic.Diagrams = new ReadOnlyListDescriptorStatic("Diagrams"));
            }
        }
        private IEnumerable<IGraphicalDiagram> DiagramsListGetter()
        {
            return CollectDiagrams();
        }
        protected virtual IEnumerable<IGraphicalDiagram> CollectDiagrams()
        {
            IGraphicalComponentDiagram componentDiagramValue = this.ComponentDiagram.Value;
            if (componentDiagramValue != null)
            {
                yield return componentDiagramValue;
            }
        }
        public ICreateablePropertyDescriptor<IGraphicalComponentDiagram> ComponentDiagram
        { 
            get 
            {
                if (this.componentDiagramDescriptor == null)
                {
                    this.componentDiagramDescriptor = new CreateablePropertyDescriptor<IGraphicalComponentDiagram, GraphicalComponentDiagram>();
                }
                if (!this.componentDiagramDescriptor.IsInitialized)
                {
                	this.componentDiagramDescriptor.Initialize(this, SwComponentType.ComponentDiagramStatic, () => (GraphicalComponentDiagram)GraphicalComponentDiagram.CreateNew(this));
                }
                return this.componentDiagramDescriptor;
            }
        }
        public static IPropertyDescriptorStatic ComponentDiagramStatic
        {
            get
            {
                return SwComponentTypeStatic.ComponentDiagram
                ?? (SwComponentTypeStatic.ComponentDiagram = new PropertyDescriptorStatic("ComponentDiagram"));
            }
        }
        public ISwDataDefPropsHelper GetResultingSwDataDefProps(IDataPrototype variable)
        {
            var swDataDefProps = new SwDataDefPropsHelper();
    
            IAutosarDataType adt = variable.GetPrototypeType() as IAutosarDataType;
            if (adt != null)
            {
                // resolve some attributes of the ADT
                adt.AddSwDataDefPropsToContainer(swDataDefProps);
    
                IApplicationDataType appDataType = adt as IApplicationDataType;
                if (appDataType != null)
                {
                    // resolve some attributes of the implementation data type
                    (this.TryGetIdtForAdt(appDataType) as IHasSwDataDefProps)?.AddSwDataDefPropsToContainer(swDataDefProps);
                }
            }
    
            // resolve some attributes of the data prototype
            variable.AddSwDataDefPropsToContainer(swDataDefProps);
            return swDataDefProps;
        }
    
        public virtual ElementCheckResult CheckSetInterfaceForPPort(Type type, IPortInterface iface)
        {
            if (typeof(IParameterInterface).IsAssignableFrom(type))
            {
                return new ElementCheckResult(SoftwareSystemsMessages.ParameterInterfaceNotAllowedMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.ParameterInterfaceNotAllowedMessage()));
            }
            return this.CheckIsWriteable();
        }
        
        public virtual ElementCheckResult CheckSetInterfaceForRPort(Type type, IPortInterface iface)
        {
            return this.CheckIsWriteable();
        }

        public virtual ElementCheckResult CheckSetInterfaceForPRPort(Type type, IPortInterface iface)
        {
            if (typeof(IParameterInterface).IsAssignableFrom(type))
            {
                return new ElementCheckResult(SoftwareSystemsMessages.ParameterInterfaceNotAllowedMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.ParameterInterfaceNotAllowedMessage()));
            }

            if (typeof(IServiceInterface).IsAssignableFrom(type))
            {
                return new ElementCheckResult(SoftwareSystemsMessages.ServiceInterfaceNotAllowedMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.ServiceInterfaceNotAllowedMessage()));
            }
            
            ISenderReceiverInterface senderReceiverInterface = iface as ISenderReceiverInterface;
            if (senderReceiverInterface != null)
            {
                if (senderReceiverInterface.DataElements.Any(i => i.GetSwImplPolicy() == SwImplPolicyEnum.QUEUED))
                {
                    return new ElementCheckResult(SoftwareSystemsMessages.QueuedInterfaceOnPrPortMessage, () => new Constr1200Exception(SoftwareSystemsMessages.QueuedInterfaceOnPrPortMessage()));
                }
            }
            
            return this.CheckIsWriteable();
        }
        
        public IConstantSpecification TryGetInternalValueForApplicationValue(IConstantSpecification value)
        {
            if (value == null)
            {
                return null;
            }

            foreach (IConstantSpecificationMappingSet mapping in this.GetConstantSpecificationMappingSets())
            {
                IConstantSpecification result = mapping.TryGetMappedValue(value);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }
        
        public IPortPrototype AddPortPrototypeCopy(IPortPrototype entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(this.CheckPortPrototypeCopy(entity));
            }

            int count = this.Ports.Count;
            
            ICloneProtocol unusedProtocol = null;
            ((PortsDescriptor)this.Ports).AddCopy(entity, ref unusedProtocol, true);
            return this.Ports.ElementAt(count);
        }

        internal ElementCheckResult CheckPortPrototypeCopy(IPortPrototype entity)
        {
            DoAssert.IfArgumentNull(entity, "entity");

            return this.CheckIsWriteable();
        }

        public ElementCheckResult TryAddNewPPort() 
        {
            ElementCheckResult result = this.CheckAddNewPPort();
            if (result)
            {
                this.Ports.AddNewPPortPrototype(true);
            }
            return result;
        }

        public ElementCheckResult TryAddNewRPort() 
        {
            ElementCheckResult result = this.CheckAddNewRPort();
            if (result)
            {
                this.Ports.AddNewRPortPrototype(true);
            }
            return result;
        }

        public ElementCheckResult TryAddNewPRPort() 
        {
            ElementCheckResult result = this.CheckAddNewPRPort();
            if (result)
            {
                this.Ports.AddNewPRPortPrototype(true);
            }
            return result;
        }
        
        public virtual ElementCheckResult CheckAddNewPPort() 
        {
            return this.CheckIsWriteable();
        }
        
        public virtual ElementCheckResult CheckAddNewRPort() 
        {
            return this.CheckIsWriteable();
        }
        
        public virtual ElementCheckResult CheckAddNewPRPort() 
        {
            return this.CheckIsWriteable();
        }

        internal virtual void AddDataTypeMappingSets(IARListDescriptor<IDataTypeMappingSet> mappings)
        {
        }
        
        public virtual IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (var element in ReferringEntities)
            {
                if (element is ISwComponentPrototype)
                {
                    yield return element;
                }else if (element is IRootSwComponentPrototype && element.Owner is IExecutable)
                {
                    yield return element.Owner;
                }
            }
        }
        
        internal virtual void GatherRelevantAutoNvNeeds(HashSet<SwcServiceDependency> relevantNvNeeds, CompositionSwComponentType composition, ISwComponentPrototype part, IList<RawMessage> errorReport)
        {
        }

        public void WriteOnlyBasePropertiesToXml(XmlWriter writer)
        {
            base.WriteToXml(writer, null, true, null);
        }

        public virtual void Store()
        {
            GraphicalComponentDiagram componentDiagram = (GraphicalComponentDiagram)this.ComponentDiagram.Value;
            if (componentDiagram != null)
            {
                ISdg sdg = BaseElement.CreateSdgForMigration(this);
                XDocument document = new XDocument();
                XElement diagramNode = new XElement("Diagram");
                document.Add(diagramNode);
                ISd sd = BaseElement.CreateSdForMigration(sdg, SdMigrationMarkerForGraphicalComponentDiagram);
                componentDiagram.DiagramToXelement(diagramNode);
                sd.Value.Set(document.ToString());
            }
        }

        public virtual void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory)
        {
            ISd migrationSd = BaseElement.GetMigrationSdsFromElement(this).FirstOrDefault(sd => sd.S.Value == SdMigrationMarkerForGraphicalComponentDiagram);
            if (migrationSd != null)
            {
                XDocument document = XDocument.Parse(migrationSd.Value.Value);
                if (document.Root != null)
                {
                    ((GraphicalComponentDiagram)this.ComponentDiagram.SetNew(false)).DiagramFromXelement(document.Root);
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SwComponentType(BaseElement owner) : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner) {}
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        private static string DefaultName { get { return "SwComponentType"; } }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public SwComponentType(string name, BaseElement owner) : base(name, owner)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        protected SwComponentType (SwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base (source, newOwner, copyProtocol)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public ICreateableListDescriptor<ISwComponentDocumentation> SwComponentDocumentations
	    {
	        get
	        {
	            if (this.swComponentDocumentationsDescriptor == null)
	            {
	                this.swComponentDocumentationsDescriptor = new CreateableListDescriptor<ISwComponentDocumentation, SwComponentDocumentation>();
	            }
	            if (!this.swComponentDocumentationsDescriptor.IsInitialized)
	            {
	                this.swComponentDocumentationsDescriptor.Initialize(this, SwComponentDocumentationsStatic, () => new SwComponentDocumentation(this));
	            }
	            return this.swComponentDocumentationsDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic SwComponentDocumentationsStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.SwComponentDocumentations ??
	                        (SwComponentTypeStatic.SwComponentDocumentations = new ListDescriptorStatic("SwComponentDocumentations"));
	        }
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public ICreateableListDescriptor<IConsistencyNeeds> ConsistencyNeedss
	    {
	        get
	        {
	            if (this.consistencyNeedssDescriptor == null)
	            {
	                this.consistencyNeedssDescriptor = new CreateableListDescriptor<IConsistencyNeeds, ConsistencyNeeds>();
	            }
	            if (!this.consistencyNeedssDescriptor.IsInitialized)
	            {
	                this.consistencyNeedssDescriptor.Initialize(this, ConsistencyNeedssStatic, () => new ConsistencyNeeds(ElementNameHelper.CreateNewDefaultName(this, "ConsistencyNeeds"), this));
	            }
	            return this.consistencyNeedssDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic ConsistencyNeedssStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.ConsistencyNeedss ??
	                        (SwComponentTypeStatic.ConsistencyNeedss = new ListDescriptorStatic("ConsistencyNeedss"));
	        }
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public SwComponentTypeDescriptors.IPortsDescriptor Ports
	    {
	        get
	        {
	            if (this.portsDescriptor == null)
	            {
	                this.portsDescriptor = new PortsDescriptor();
	            }
	            if (!this.portsDescriptor.IsInitialized)
	            {
	                this.portsDescriptor.Initialize(this, PortsStatic);
	                PortsCustomDescriptor(this.portsDescriptor);
	            }
	            return this.portsDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic PortsStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.Ports ??
	                        (SwComponentTypeStatic.Ports = new ListDescriptorStatic("Ports"));
	        }
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public ICreateableListDescriptor<IPortGroup> PortGroups
	    {
	        get
	        {
	            if (this.portGroupsDescriptor == null)
	            {
	                this.portGroupsDescriptor = new CreateableListDescriptor<IPortGroup, PortGroup>();
	            }
	            if (!this.portGroupsDescriptor.IsInitialized)
	            {
	                this.portGroupsDescriptor.Initialize(this, PortGroupsStatic, () => new PortGroup(ElementNameHelper.CreateNewDefaultName(this, "PortGroup"), this));
	            }
	            return this.portGroupsDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic PortGroupsStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.PortGroups ??
	                        (SwComponentTypeStatic.PortGroups = new ListDescriptorStatic("PortGroups"));
	        }
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public IARListDescriptor<ISwComponentMappingConstraints> SwcMappingConstraintRefs
	    {
	        get
	        {
	            if (this.swcMappingConstraintRefsDescriptor == null)
	            {
	                this.swcMappingConstraintRefsDescriptor = new ARListDescriptor<ISwComponentMappingConstraints>();
	            }
	            if (!this.swcMappingConstraintRefsDescriptor.IsInitialized)
	            {
	                this.swcMappingConstraintRefsDescriptor.Initialize(this, SwcMappingConstraintRefsStatic);
	            }
	            return this.swcMappingConstraintRefsDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic SwcMappingConstraintRefsStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.SwcMappingConstraintRefs ??
	                        (SwComponentTypeStatic.SwcMappingConstraintRefs = new ListDescriptorStatic("SwcMappingConstraintRefs"));
	        }
	    }
        
        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public IARListDescriptor<IUnitGroup> UnitGroupRefs
	    {
	        get
	        {
	            if (this.unitGroupRefsDescriptor == null)
	            {
	                this.unitGroupRefsDescriptor = new ARListDescriptor<IUnitGroup>();
	            }
	            if (!this.unitGroupRefsDescriptor.IsInitialized)
	            {
	                this.unitGroupRefsDescriptor.Initialize(this, UnitGroupRefsStatic);
	            }
	            return this.unitGroupRefsDescriptor;
	        }
	    }
	    
	    [System.CodeDom.Compiler.GeneratedCode("AR", "")]
	    public static IListDescriptorStatic UnitGroupRefsStatic
	    {
	        get
	        {
	            return SwComponentTypeStatic.UnitGroupRefs ??
	                        (SwComponentTypeStatic.UnitGroupRefs = new ListDescriptorStatic("UnitGroupRefs"));
	        }
	    }
        
        public override IEnumerable<ISplittable> GetSplittables()
		{
			if (this.IsSplitable)
			{
				foreach (ISplittable splittable in base.GetSplittables())
				{
				    yield return splittable;
				}
	            foreach (ISwComponentDocumentation i_ in this.SwComponentDocumentations)
	            {
	            	yield return i_;
	            }
	            foreach (IConsistencyNeeds i_ in this.ConsistencyNeedss)
	            {
	            	yield return i_;
	            }
	            foreach (IPortPrototype i_ in this.Ports)
	            {
	            	yield return i_;
	            }
	            foreach (IPortGroup i_ in this.PortGroups)
	            {
	            	yield return i_;
	            }
			}
        }
        
        public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
        {
            Int32 splitIndex = 0;
            base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
            XElement listNode;
            
            // Create ARObjects for collection SwComponentDocumentations
            if ((listNode = node.Element(node.Name.Namespace + "SW-COMPONENT-DOCUMENTATIONS")) != null)
            {
                ReferrablesDictionary splittables = ReferrablesDictionary.InitializeSplittable(this.SwComponentDocumentations);
                int sortIndexBase = 0;
                
                foreach (XElement theNode in listNode.Elements(listNode.Name.Namespace + "SW-COMPONENT-DOCUMENTATION"))
                {
                    ARObject obj = splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation.SwComponentDocumentation.ParseSplitKey(this, theNode), ref splitIndex);
                    if (obj == null)
                    {
                        obj = (ARObject)this.SwComponentDocumentations.AddNew(false);
                        splittables.AddSplittable((ISplitCarrier)obj);
                    }
                    obj.TouchedByXmlRead = true;
                    obj.ReadFromXml(theNode, ref atElement, protocol);
                    if (!this.SwComponentDocumentations.IsDefaultSorting && sortIndexBase != splitIndex)
                    {
                    	// Move to sort index.
                        if (this.SwComponentDocumentations.TryMove((ISwComponentDocumentation)(SwComponentDocumentation)obj, sortIndexBase))
                        {
                        	splittables.Move(splitIndex, sortIndexBase);
                        }
                    }
                    sortIndexBase++;
                }
            }
	        if (protocol.ImportMode() || !this.IsSplitable)
	        {
	            XmlReaderHelper.DeleteUntouched(this.SwComponentDocumentations);
	        }
        
	        
            // Create ARObjects for collection ConsistencyNeedss
            if ((listNode = node.Element(node.Name.Namespace + "CONSISTENCY-NEEDSS")) != null)
            {
                ReferrablesDictionary splittables = ReferrablesDictionary.InitializeSplittable(this.ConsistencyNeedss);
                int sortIndexBase = 0;
                
                foreach (XElement theNode in listNode.Elements(listNode.Name.Namespace + "CONSISTENCY-NEEDS"))
                {
                    ARObject obj = splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior.ConsistencyNeeds.ParseSplitKey(this, theNode), ref splitIndex);
                    if (obj == null)
                    {
                        obj = (ARObject)this.ConsistencyNeedss.AddNew(false);
                        ((IIdentifiable)obj).Uuid.Set((string)null);
                        splittables.AddSplittable((ISplitCarrier)obj);
                    }
                    obj.TouchedByXmlRead = true;
                    obj.ReadFromXml(theNode, ref atElement, protocol);
                    if (!this.ConsistencyNeedss.IsDefaultSorting && sortIndexBase != splitIndex)
                    {
                    	// Move to sort index.
                        if (this.ConsistencyNeedss.TryMove((IConsistencyNeeds)(ConsistencyNeeds)obj, sortIndexBase))
                        {
                        	splittables.Move(splitIndex, sortIndexBase);
                        }
                    }
                    sortIndexBase++;
                }
            }
	        if (protocol.ImportMode() || !this.IsSplitable)
	        {
	            XmlReaderHelper.DeleteUntouched(this.ConsistencyNeedss);
	        }
        
	        
            // Create ARObjects for collection Ports
            if ((listNode = node.Element(node.Name.Namespace + "PORTS")) != null)
            {
                ReferrablesDictionary splittables = ReferrablesDictionary.InitializeSplittable(this.Ports);
                int sortIndexBase = 0;
                ISplitCarrier split;
                
                foreach (XElement theNode in listNode.Elements())
                {
                    switch(theNode.Name.LocalName)
                    {
                        case "P-PORT-PROTOTYPE":
                            split = (ISplitCarrier)splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PPortPrototype.ParseSplitKey(this, theNode), ref splitIndex);
                	        if (split != null && !(split is PPortPrototype))
                	        {
                	            splittables.RemoveSplittable(split);
                	            ((IBaseElement)split).Delete();
                	            split = null;
                	        }
                            if (split == null)
                            {
                                split = this.Ports.AddNewPPortPrototype(false);
                                ((IIdentifiable)split).Uuid.Set((string)null);
                                splittables.AddSplittable(split);
                            }
                            ((ARObject)split).TouchedByXmlRead = true;
                            ((ARObject)split).ReadFromXml(theNode, ref atElement, protocol);
                            if (!this.Ports.IsDefaultSorting && sortIndexBase != splitIndex)
                            {
                            	// Move to sort index.
                                if (this.Ports.TryMove((IPortPrototype)(PPortPrototype)split, sortIndexBase))
                                {
                                	splittables.Move(splitIndex, sortIndexBase);
                                }
                            }
                            sortIndexBase++;
                            break;
                        case "PR-PORT-PROTOTYPE":
                            split = (ISplitCarrier)splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PRPortPrototype.ParseSplitKey(this, theNode), ref splitIndex);
                	        if (split != null && !(split is PRPortPrototype))
                	        {
                	            splittables.RemoveSplittable(split);
                	            ((IBaseElement)split).Delete();
                	            split = null;
                	        }
                            if (split == null)
                            {
                                split = this.Ports.AddNewPRPortPrototype(false);
                                ((IIdentifiable)split).Uuid.Set((string)null);
                                splittables.AddSplittable(split);
                            }
                            ((ARObject)split).TouchedByXmlRead = true;
                            ((ARObject)split).ReadFromXml(theNode, ref atElement, protocol);
                            if (!this.Ports.IsDefaultSorting && sortIndexBase != splitIndex)
                            {
                            	// Move to sort index.
                                if (this.Ports.TryMove((IPortPrototype)(PRPortPrototype)split, sortIndexBase))
                                {
                                	splittables.Move(splitIndex, sortIndexBase);
                                }
                            }
                            sortIndexBase++;
                            break;
                        case "R-PORT-PROTOTYPE":
                            split = (ISplitCarrier)splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.RPortPrototype.ParseSplitKey(this, theNode), ref splitIndex);
                	        if (split != null && !(split is RPortPrototype))
                	        {
                	            splittables.RemoveSplittable(split);
                	            ((IBaseElement)split).Delete();
                	            split = null;
                	        }
                            if (split == null)
                            {
                                split = this.Ports.AddNewRPortPrototype(false);
                                ((IIdentifiable)split).Uuid.Set((string)null);
                                splittables.AddSplittable(split);
                            }
                            ((ARObject)split).TouchedByXmlRead = true;
                            ((ARObject)split).ReadFromXml(theNode, ref atElement, protocol);
                            if (!this.Ports.IsDefaultSorting && sortIndexBase != splitIndex)
                            {
                            	// Move to sort index.
                                if (this.Ports.TryMove((IPortPrototype)(RPortPrototype)split, sortIndexBase))
                                {
                                	splittables.Move(splitIndex, sortIndexBase);
                                }
                            }
                            sortIndexBase++;
                            break;
                        default:
                            break;
                    }
                }
            }
	        if (protocol.ImportMode() || !this.IsSplitable)
	        {
	            XmlReaderHelper.DeleteUntouched(this.Ports);
	        }
        
	        
            // Create ARObjects for collection PortGroups
            if ((listNode = node.Element(node.Name.Namespace + "PORT-GROUPS")) != null)
            {
                ReferrablesDictionary splittables = ReferrablesDictionary.InitializeSplittable(this.PortGroups);
                int sortIndexBase = 0;
                
                foreach (XElement theNode in listNode.Elements(listNode.Name.Namespace + "PORT-GROUP"))
                {
                    ARObject obj = splittables.TryGetByKey(torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.PortGroup.ParseSplitKey(this, theNode), ref splitIndex);
                    if (obj == null)
                    {
                        obj = (ARObject)this.PortGroups.AddNew(false);
                        ((IIdentifiable)obj).Uuid.Set((string)null);
                        splittables.AddSplittable((ISplitCarrier)obj);
                    }
                    obj.TouchedByXmlRead = true;
                    obj.ReadFromXml(theNode, ref atElement, protocol);
                    if (!this.PortGroups.IsDefaultSorting && sortIndexBase != splitIndex)
                    {
                    	// Move to sort index.
                        if (this.PortGroups.TryMove((IPortGroup)(PortGroup)obj, sortIndexBase))
                        {
                        	splittables.Move(splitIndex, sortIndexBase);
                        }
                    }
                    sortIndexBase++;
                }
            }
	        if (protocol.ImportMode() || !this.IsSplitable)
	        {
	            XmlReaderHelper.DeleteUntouched(this.PortGroups);
	        }
        
            // Collection SwcMappingConstraintRefs is not a splittable collection
            if (clearNonSplits)
            {
                this.SwcMappingConstraintRefs.Clear();
            }
            if ((listNode = node.Element(node.Name.Namespace + "SWC-MAPPING-CONSTRAINT-REFS")) != null)
            {
                foreach (XElement theNode in listNode.Elements(listNode.Name.Namespace + "SWC-MAPPING-CONSTRAINT-REF"))
                {
                    string dest;
                    string iri;
                    uint? revision;
                    string version;
                    this.SwcMappingConstraintRefs.Add(
                        XmlReaderHelper.ReadObjectReferenceContent(
                            theNode, 
                            out dest, 
                            out iri, 
                            out revision, 
                            out version), dest, iri, revision, version);
                }
            }
        
            // Collection UnitGroupRefs is not a splittable collection
            if (clearNonSplits)
            {
                this.UnitGroupRefs.Clear();
            }
            if ((listNode = node.Element(node.Name.Namespace + "UNIT-GROUP-REFS")) != null)
            {
                foreach (XElement theNode in listNode.Elements(listNode.Name.Namespace + "UNIT-GROUP-REF"))
                {
                    string dest;
                    string iri;
                    uint? revision;
                    string version;
                    this.UnitGroupRefs.Add(
                        XmlReaderHelper.ReadObjectReferenceContent(
                            theNode, 
                            out dest, 
                            out iri, 
                            out revision, 
                            out version), dest, iri, revision, version);
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
        public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
        {
            base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
            
            if (this.SwComponentDocumentations.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.SwComponentDocumentations.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                
                    writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS");
                    
                    foreach (ISwComponentDocumentation element in this.SwComponentDocumentations)
                    {
                        if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            continue;
                        }
                    	writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
                    	((ARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    	writer.WriteEndElement();
                    }
                    
                    writer.WriteEndElement();
                }
            }
            
            if (this.ConsistencyNeedss.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.ConsistencyNeedss.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                
                    writer.WriteStartElement("CONSISTENCY-NEEDSS");
                    
                    foreach (IConsistencyNeeds element in this.ConsistencyNeedss)
                    {
                        if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            continue;
                        }
                    	writer.WriteStartElement("CONSISTENCY-NEEDS");
                    	((ARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    	writer.WriteEndElement();
                    }
                    
                    writer.WriteEndElement();
                }
            } 
            
            if (this.Ports.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.Ports.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                
                    writer.WriteStartElement("PORTS");
                    
                    foreach (IPortPrototype element in this.Ports)
                    {
                        if (element.GetType() == typeof(PPortPrototype))
                        {
                            if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                    		writer.WriteStartElement("P-PORT-PROTOTYPE");
                    	}
                        else if (element.GetType() == typeof(PRPortPrototype))
                        {
                            if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                    		writer.WriteStartElement("PR-PORT-PROTOTYPE");
                    	}
                        else if (element.GetType() == typeof(RPortPrototype))
                        {
                            if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                            {
                                continue;
                            }
                    		writer.WriteStartElement("R-PORT-PROTOTYPE");
                    	}
                    	((ARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    	writer.WriteEndElement();
                    }
                    
                    writer.WriteEndElement();
                }
            }
            
            if (this.PortGroups.Count > 0)
            {
                if (!this.IsSplitable || autosarProjectFile == null || this.PortGroups.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
                {
                
                    writer.WriteStartElement("PORT-GROUPS");
                    
                    foreach (IPortGroup element in this.PortGroups)
                    {
                        if (this.IsSplitable && autosarProjectFile != null && !element.BelongsToAutosarProjectFile(autosarProjectFile))
                        {
                            continue;
                        }
                    	writer.WriteStartElement("PORT-GROUP");
                    	((ARObject)element).WriteToXml(writer, autosarProjectFile, writeNonSplits);
                    	writer.WriteEndElement();
                    }
                    
                    writer.WriteEndElement();
                }
            }
            
            if (this.SwcMappingConstraintRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.SwcMappingConstraintRefs))
                {
                    writer.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS");
                    foreach (var reference in this.SwcMappingConstraintRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "SWC-MAPPING-CONSTRAINT-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            
            if (this.UnitGroupRefs.AUTOSARReferences.Any())
            {
                if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.UnitGroupRefs))
                {
                    writer.WriteStartElement("UNIT-GROUP-REFS");
                    foreach (var reference in this.UnitGroupRefs.AUTOSARReferences)
                    {
                        if (!string.IsNullOrEmpty(reference.ExportInformation.Path))
                        {
                            XmlReaderHelper.WriteObjectReference(writer, reference, "UNIT-GROUP-REF");
                        }
                    }
                    writer.WriteEndElement();
                }
            }
        }

        protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
        {
            base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
            switch (action)
            {
                case NotifyCollectionChangedAction.Reset:
                    if (descriptor == this.SwComponentDocumentations || descriptor == this.ConsistencyNeedss || descriptor == this.Ports || descriptor == this.PortGroups)
                    {
                        ((ARObject)this).InternalFireStructureChangedToAutosarProjectFiles();
                    }
                    break;
                default:
                    break;
            }
        }
        
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
        {
            base.InternalDeleteNonSplitProperties(splitKeyList);
            if (!splitKeyList.Contains(this.SwcMappingConstraintRefs))
            {
                this.SwcMappingConstraintRefs.Clear();
            }
            if (!splitKeyList.Contains(this.UnitGroupRefs))
            {
                this.UnitGroupRefs.Clear();
            }
        }
        
        protected override bool HasNonSplits(XElement node, HashSet<String> splitKeyList)
        {
            if (base.HasNonSplits(node, splitKeyList))
            {
                return true;
            }
            
            XElement theNode;
            
            if (!splitKeyList.Contains("SWC-MAPPING-CONSTRAINT-REFS"))
            {
                XElement node1 = node.Element(node.Name.Namespace + "SWC-MAPPING-CONSTRAINT-REFS");
                theNode = node1;
                if (node1 != null && !theNode.IsEmpty)
                {
                    return true;
                }
            }
            
            if (!splitKeyList.Contains("UNIT-GROUP-REFS"))
            {
                XElement node1 = node.Element(node.Name.Namespace + "UNIT-GROUP-REFS");
                theNode = node1;
                if (node1 != null && !theNode.IsEmpty)
                {
                    return true;
                }
            }
            return false;
        }

        protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
        {
            if (base.HasNonSplits(splitKeyList))
            {
                return true;
            }
            if (!splitKeyList.Contains(this.SwcMappingConstraintRefs) && this.SwcMappingConstraintRefs.Any() || 
                !splitKeyList.Contains(this.UnitGroupRefs) && this.UnitGroupRefs.Any())
            {
                return true;
            }
            return false;
        }
    
        public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
        {
            get
            {
                if (this.IsSplitable)
                {
                    foreach (IBaseDescriptor d in base.SplittableListDescriptors)
                    {
                        yield return d;
                    }
                 yield return this.ConsistencyNeedss;
                 yield return this.Ports;
                 yield return this.PortGroups;
                 yield return this.SwComponentDocumentations;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("AR", "")]
        [DataContract]
        internal class PortsDescriptor : ListDescriptor<IPortPrototype, PortPrototype>, SwComponentTypeDescriptors.IPortsDescriptor
        {
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public override IEnumerable<ICreationDelegate> CreateableTypes 
            {
            	get
				{
	                yield return new CreationDelegate(typeof(IPPortPrototype), () => AddNewPPortPrototype(), CheckAddNewPPortPrototype);
	                yield return new CreationDelegate(typeof(IPRPortPrototype), () => AddNewPRPortPrototype(), CheckAddNewPRPortPrototype);
	                yield return new CreationDelegate(typeof(IRPortPrototype), () => AddNewRPortPrototype(), CheckAddNewRPortPrototype);
				}
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public IPPortPrototype AddNewPPortPrototype(bool configure = false)
            {
                IPPortPrototype value;
                BaseElement.EvaluateResultForException(TryAddNewPPortPrototype(out value, configure));
                return value;
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewPPortPrototype(out IPPortPrototype value, bool configure = false)
            {
                return this.TryAddNewGeneric<PPortPrototype, IPPortPrototype>(() => new PPortPrototype((BaseElement)this.Owner), null, out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewPPortPrototype()
            {
                return this.CheckAddNewGeneric(null);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public IPRPortPrototype AddNewPRPortPrototype(bool configure = false)
            {
                IPRPortPrototype value;
                BaseElement.EvaluateResultForException(TryAddNewPRPortPrototype(out value, configure));
                return value;
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewPRPortPrototype(out IPRPortPrototype value, bool configure = false)
            {
                return this.TryAddNewGeneric<PRPortPrototype, IPRPortPrototype>(() => new PRPortPrototype((BaseElement)this.Owner), null, out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewPRPortPrototype()
            {
                return this.CheckAddNewGeneric(null);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public IRPortPrototype AddNewRPortPrototype(bool configure = false)
            {
                IRPortPrototype value;
                BaseElement.EvaluateResultForException(TryAddNewRPortPrototype(out value, configure));
                return value;
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult TryAddNewRPortPrototype(out IRPortPrototype value, bool configure = false)
            {
                return this.TryAddNewGeneric<RPortPrototype, IRPortPrototype>(() => new RPortPrototype((BaseElement)this.Owner), null, out value, configure);
            }
            
            [System.CodeDom.Compiler.GeneratedCode("AR", "")]
            public ElementCheckResult CheckAddNewRPortPrototype()
            {
                return this.CheckAddNewGeneric(null);
            }
        }
    }/*End of class SwComponentType*/

}/*End of namespace DomainModel.AUTOSAR.SWComponentTemplate.Components*/
