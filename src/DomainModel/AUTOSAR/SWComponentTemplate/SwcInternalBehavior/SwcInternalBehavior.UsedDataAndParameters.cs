using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;
using System.CodeDom.Compiler;


namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Representation of the atpObjectClass SwcInternalBehavior.
    /// </summary>
    public partial class SwcInternalBehavior :
        InternalBehavior,
        ISwcInternalBehavior
    {
        /// <summary>
        /// Adds the AbstractIdts of all data prototypes that the InternalBehavior refers to resp. includes.
        /// </summary>
        /// <param name="set">the list of desired AbstractIdts.</param>
        public override void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
        {
            base.GatherUsedIdts(set);

            foreach (var element in ArTypedPerInstanceMemorys)
            {
                var idt = ((ISwComponentType)Owner).TryGetAbstractIdtForDataPrototype(element);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
            foreach (var element in ExplicitInterRunnableVariables)
            {
                var idt = ((ISwComponentType)Owner).TryGetAbstractIdtForDataPrototype(element);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
            foreach (var element in ImplicitInterRunnableVariables)
            {
                var idt = ((ISwComponentType)Owner).TryGetAbstractIdtForDataPrototype(element);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
            foreach (var includedDataTypeSet in IncludedDataTypeSets)
            {
                foreach (var dataTypeRef in includedDataTypeSet.DataTypeRefs)
                {
                    var target = dataTypeRef as IAbstractImplementationDataType;
                    if (target != null)
                    {
                        set.Add(target);
                    }
                }
            }
            foreach (var includedModeDeclarationGroupSet in IncludedModeDeclarationGroupSets)
            {
                foreach (var modeDeclarationGroupRef in includedModeDeclarationGroupSet.ModeDeclarationGroupRefs)
                {
                    var target = TryGetAbstractIdtForModeDeclarationGroup(modeDeclarationGroupRef);
                    if (target != null)
                    {
                        set.Add(target);
                    }
                }
            }
            foreach (var element in PerInstanceParameters)
            {
                var idt = ((ISwComponentType)Owner).TryGetAbstractIdtForDataPrototype(element);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
            foreach (var element in SharedParameters)
            {
                var idt = ((ISwComponentType)Owner).TryGetAbstractIdtForDataPrototype(element);
                if (idt != null)
                {
                    set.Add(idt);
                }
            }
            foreach (var serviceDependency in ServiceDependencys)
            {
                foreach (var assignment in serviceDependency.AssignedDataTypes)
                {
                    if (assignment.UsedImplementationDataTypeRef.Value != null)
                    {
                        set.Add(assignment.UsedImplementationDataTypeRef.Value);
                    }
                }
            }
            foreach (var portApiOption in PortApiOptions)
            {
                foreach (var portArgValue in portApiOption.PortArgValues)
                {
                    if (portArgValue.ValueTypeTref.Value != null)
                    {
                        set.Add(portArgValue.ValueTypeTref.Value);
                    }
                }
            }
        }

        internal override void GatherUsedDataPrototypes(HashSet<IAutosarDataPrototype> set)
        {
            base.GatherUsedDataPrototypes(set);

            foreach (var element in ArTypedPerInstanceMemorys)
            {
                set.Add(element);
            }
            foreach (var element in ExplicitInterRunnableVariables)
            {
                set.Add(element);
            }
            foreach (var element in ImplicitInterRunnableVariables)
            {
                set.Add(element);
            }
            foreach (var element in PerInstanceParameters)
            {
                set.Add(element);
            }
            foreach (var element in SharedParameters)
            {
                set.Add(element);
            }
        }

        internal void GatherDataTypePrefixes(Dictionary<IAutosarDataType, string> prefixes)
        {
            foreach (var dataTypeSet in IncludedDataTypeSets)
            {
                string prefix = dataTypeSet.LiteralPrefix.Value;
                if (!string.IsNullOrEmpty(prefix))
                {
                    foreach (var refs in dataTypeSet.DataTypeRefs)
                    {
                        prefixes[(IAutosarDataType)refs] = dataTypeSet.LiteralPrefix.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Extracts all nv needs that are relevant for the creation of an auto nv component.
        /// </summary>
        internal void GatherRelevantAutoNvNeeds(HashSet<SwcServiceDependency> relevantNvNeeds, CompositionSwComponentType composition, ISwComponentPrototype part, IList<RawMessage> errorReport)
        {
            foreach (SwcServiceDependency serviceDependency in ServiceDependencys)
            {
                if (serviceDependency.IsRelevantForAutoNvComponent(composition, part, errorReport))
                {
                    relevantNvNeeds.Add(serviceDependency);
                }
            }
        }

        /// <inheritdoc/>
        protected override IImplementation CreateNewImplementation()
        {
            ISwcImplementation result = OwningPackage.Elements.AddNewSwcImplementation();
            result.BehaviorRef.Set(this);
            return result;
        }

        /// <inheritdoc/>
        public override IEnumerable<IImplementation> GetImplementations()
        {
            return Implementations;
        }

        /// <inheritdoc/>
        public IEnumerable<DataInstance> GetDataInstances()
        {
            if (Owner is ISwComponentType fatherSwComponentType)
            {
                /* iterate over all datainterfaces */
                foreach (IPortPrototype portPrototype in fatherSwComponentType.Ports)
                {
                    if (portPrototype.GetInterface() is IDataInterface dataInterface)
                    {
                        foreach (IAutosarDataPrototype variableDataPrototype in dataInterface.GetDataInterfaceElements())
                        {
                            yield return new DataInstance(portPrototype, variableDataPrototype);
                        }
                    }
                }
            }

            /* iterate over all variables in this swc internal behavior */
            IEnumerable<IAutosarDataPrototype> variables = ArTypedPerInstanceMemorys
                .Cast<IAutosarDataPrototype>()
                .Concat(ExplicitInterRunnableVariables)
                .Concat(ImplicitInterRunnableVariables)
                .Concat(PerInstanceParameters)
                .Concat(SharedParameters)
                .Concat(ConstantMemorys)
                .Concat(StaticMemorys);
            foreach (IAutosarDataPrototype variableDataPrototype in variables)
            {
                yield return new DataInstance(variableDataPrototype);
            }
        }

        /// <inheritdoc/>
        public IEnumerable<ParameterInstance> GetParameters()
        {
            if (Owner is IAtomicSwComponentType fatherAtomicSwComponentType)
            {
                /* iterate over all client server interfaces. */
                foreach (IRPortPrototype rPortPrototype in fatherAtomicSwComponentType.Ports.OfType<IRPortPrototype>())
                {
                    if (rPortPrototype.RequiredInterfaceTref.Value is IParameterInterface parameterInterface)
                    {
                        foreach (IParameterDataPrototype parameterDataPrototype in
                                 parameterInterface.Parameters)
                        {
                            yield return new ParameterInstance(rPortPrototype, parameterDataPrototype);
                        }
                    }
                }
            }

            foreach (IParameterDataPrototype parameterDataPrototype in PerInstanceParameters)
            {
                yield return new ParameterInstance(parameterDataPrototype);
            }

            foreach (IParameterDataPrototype parameterDataPrototype in SharedParameters)
            {
                yield return new ParameterInstance(parameterDataPrototype);
            }

            foreach (IParameterDataPrototype parameterDataPrototype in ConstantMemorys)
            {
                yield return new ParameterInstance(parameterDataPrototype);
            }
        }

        /// <inheritdoc/>
        public IEnumerable<ParameterInstance> GetParametersWithSharedAxis()
        {
            return GetParameters().Where(x => x.HasSharedAxis());
        }

        /// <inheritdoc/>
        public IEnumerable<ParameterInstance> GetComAxisParameters()
        {
            return GetParameters().Where(x => x.IsComAxis());
        }

        /// <inheritdoc/>
        public IEnumerable<ISharedAxisMapping> SharedAxisMappings
        {
            get
            {
                Dictionary<ParameterInstance, IInstantiationDataDefProps> existingProps = new Dictionary<ParameterInstance, IInstantiationDataDefProps>();
                foreach (IInstantiationDataDefProps instDataDefProps in InstantiationDataDefPropss)
                {
                    IAutosarParameterRef parameterRef = instDataDefProps.ParameterInstance.Value;
                    if (parameterRef != null)
                    {
                        var key = parameterRef.GetParameterInstance(); if (!existingProps.ContainsKey(key)) existingProps.Add(key, instDataDefProps);
                    }
                }

                foreach(ParameterInstance param in GetParametersWithSharedAxis())
                {
                    existingProps.TryGetValue(param, out IInstantiationDataDefProps instDataDefProps);
                    yield return new SharedAxisMapping(param, this, instDataDefProps);
                }
            }
        }

        /// <inheritdoc/>
        public GenericStructure.GeneralTemplateClasses.IARSplittableListDescriptor<IConstantSpecificationMappingSet> GetConstantMappingRefsDescriptor()
        {
            return ConstantValueMappingRefs;
        }

        /// <inheritdoc/>
        public GenericStructure.GeneralTemplateClasses.IARPackage OwningPackage
        {
            get
            {
                BaseElement? element = Owner;
                while (element != null && !(element is GenericStructure.GeneralTemplateClasses.IARPackage))
                {
                    element = element.Owner;
                }

                return (GenericStructure.GeneralTemplateClasses.IARPackage)element;
            }
        }

        /// <inheritdoc/>
        public ISwDataDefPropsHelper GetResultingSwDataDefProps(IDataPrototype variable)
        {
            return ((ISwComponentType) Owner).GetResultingSwDataDefProps(variable);
        }

        /// <inheritdoc/>
        public IConstantSpecificationMappingSet CreateInternalInitValuesForCompoundPrimitiveParameters()
        {
            return new ConstantGenerator(this).Generate();
        }

        /// <summary>
        /// Creates a new SwcInternalBehavior with a default name below the given owner.
        /// </summary>
        /// <param name="owner">the owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public SwcInternalBehavior(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        /// <summary>
        /// Gets the default name of new elements.
        /// </summary>
        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get { return "SwcInternalBehavior"; }
        }

        /// <summary>
        /// Creates a new SwcInternalBehavior with the given name below the given owner.
        /// </summary>
        /// <param name="name">the name of the new element.</param>
        /// <param name="owner">the owner of the new element.</param>
        [GeneratedCode("AR", "")]
        public SwcInternalBehavior(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Creates a copy of the given SwcInternalBehavior below the given owner.
        /// </summary>
        /// <param name="source">the element to copy.</param>
        /// <param name="newOwner">the owner of the copy.</param>
        /// <param name="copyProtocol">the protocol of the copy operation.</param>
        [GeneratedCode("AR", "")]
        protected SwcInternalBehavior(SwcInternalBehavior source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }
    }
}
