namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Xml;
	using System.Xml.Linq;
	
	using System.Runtime.Serialization;
	
	using torneTec.ZalmeRa.Core;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
	using ARPathExportInformation = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ARPathExportInformation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.AtpBlueprintDescriptors;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SoftwareComponentDocumentation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;
	using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
	using torneTec.ZalmeRa.DomainModel.Caches;
	using torneTec.ZalmeRa.DomainModel.Diagrams;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
	using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
	using torneTec.ZalmeRa.DomainModel.Exceptions;
	using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
	using torneTec.ZalmeRa.DomainModel.Utility;
	
	using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;
	/// <description>
	/// Use this class to describe a ParameterSwComponentType. The ParameterSwComponentType can only contain p-ports with parameter interfaces.
	/// </description>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This is generated code.")]
	[DataContract(IsReference = true)]
	[ContextIDAttribute(101, 700, 240)]
	public class ParameterSwComponentType : SwComponentType, IParameterSwComponentType, ISwComponentType, IOwnDiagrams, IARElement, IPackageableElement, ICollectableElement, IIdentifiable, IAmANamespace, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId, IHasAdminData, IMultilanguageReferrable, IReferrable, System.IComparable<IReferrable>, IAmNamedUniquely, IARObject, IEntityInRootAutosar,
		GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef,
		GenericStructure.RolesAndRights.AclObjectSetSubtypes.IObjectRefs,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef,
		GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.IFirstElementRefs,
		GenericStructure.ViewMapSet.ViewMapSubtypes.ISecondElementRefs,
		AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef,
		Documentation.TextModel.XrefSubtypes.IReferrableRef,
		ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef,
		ISplitCarrier, ISplittable,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs,
		GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs,
		GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef,
		CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef,
		AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef,
		GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes.IEvaluatedElementRefs,
		GenericStructure.RolesAndRights.AclObjectSetSubtypes.IDerivedFromBlueprintRefs,
		StandardizationTemplate.BlueprintMappingSubtypes.IBlueprintRef,
		StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef,
		AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes.IRequiredArElementRefs,
		AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes.IContainedArElementRefs,
		IAtpBlueprint, IAtpBlueprintable, IAtpClassifier, IAtpType,
		CommonStructure.Timing.VfbTimingSubtypes.IComponentRef,
		SWComponentTemplate.Composition.SwComponentPrototypeSubtypes.ITypeTref,
		AdaptivePlatform.ApplicationDesign.ApplicationStructure.RootSwComponentPrototypeSubtypes.IApplicationTypeTref,
		AdaptivePlatform.UploadableSoftwarePackage.RootSwClusterDesignComponentPrototypeSubtypes.IApplicationTypeTref,
		ICompoundPrimitiveParameterRoot
	{
	
		#region Properties
		
		/// <summary>
		/// Descriptor for the "ConstantMappingRefs" property.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue - 3)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private ARSplittableListDescriptor<IConstantSpecificationMappingSet> constantMappingRefsDescriptor;
		
		/// <summary>
		/// Descriptor for the "DataTypeMappingRefs" property.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false, Order = int.MaxValue - 3)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private ARSplittableListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDescriptor;
		
		/// <summary>
		/// Descriptor for the "InstantiationDataDefProps'" property.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps> instantiationDataDefPropssDescriptor;
		
		/// <summary>
		/// Descriptor for the "BlueprintPolicys" property.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = false, EmitDefaultValue = false)]
		[System.CodeDom.Compiler.GeneratedCode("AR", "")]
		private BlueprintPolicysDescriptor blueprintPolicysDescriptor;
		
		#endregion
		
		#region ISwComponentType Implementation
		
		/// <summary>
		/// Returns the ABSTRACT-IMPLEMENTATION-DATA-TYPE found in one of the DATA-TYPE-MAPPINGs for the given application data type
		/// </summary>
		/// <param name="adt">the application data type for which the abstract implementation data type should be returned</param>
		/// <returns>null if no matching abstract implementation data type could be found</returns>
		public override IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
		{
			if(adt == null)
			{
				return null;
			}
		
			IAbstractImplementationDataType result = null;
			if (ImplementationDataTypeCache.UseCache && ImplementationDataTypeCache.TryGetValue(this, adt, out result))
			{
				return result;
			}
			
			foreach (IDataTypeMappingSet mappingSet in DataTypeMappingRefs)
			{
				IAbstractImplementationDataType tmp = mappingSet.TryGetAbstractIdtForAdt(adt);
				if (tmp != null)
				{
					result = tmp;
					break;
				}
			}

			if (ImplementationDataTypeCache.UseCache)
			{
				ImplementationDataTypeCache.AddValue(this, adt, result);
			}

			return result;
		}

		/// <summary>
		/// Returns the ABSTRACT-IMPLEMENTATION-DATA-TYPE found in one of the DATA-TYPE-MAPPINGs for the given MODE-DECLARATION-GROUP
		/// </summary>
		/// <param name="mdg">the mode declaration group for which the abstract implementation data type should be returned</param>
		/// <returns>null if no matching abstract implementation data type could be found</returns>
		public override IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
		{
			if (mdg == null)
			{
				return null;
			}
			
			foreach (IDataTypeMappingSet mappingSet in DataTypeMappingRefs)
			{
				IAbstractImplementationDataType tmp = mappingSet.TryGetIdtForModeDeclarationGroup(mdg);

				if (tmp != null)
				{
					return tmp;
				}
			}
			return null;
		}

		#endregion

		/// <summary>
		/// Returns all DATA-TYPE-MAPPING-SETs
		/// </summary>
		/// <returns>Returns all DATA-TYPE-MAPPING-SETs.</returns>
		public override List<IDataTypeMappingSet> GetDataTypeMappingSets()
		{
			return new List<IDataTypeMappingSet>(DataTypeMappingRefs);
		}

		/// <summary>
		/// Returns all CONSTANT-MAPPING-SETs
		/// </summary>
		/// <returns>Returns all CONSTANT-MAPPING-SETs.</returns>
		public override List<IConstantSpecificationMappingSet> GetConstantSpecificationMappingSets()
		{
			return new List<IConstantSpecificationMappingSet>(ConstantMappingRefs);
		}

		#region IPortOwner

		/// <description>
		/// Checks whether the interface of a p-port can be set. The interface must be of type ParameterInterface.
		/// </description>
		/// <param name="type">The type of the p-port.</param>
		/// <param name="iface">The interface of the p-port.</param>
		public override ElementCheckResult CheckSetInterfaceForPPort(System.Type type,  IPortInterface iface)
		{
			if(type != null && !typeof(IParameterInterface).IsAssignableFrom(type))
			{
				return new ElementCheckResult(SoftwareSystemsMessages.ParameterInterfaceOnlyMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.ParameterInterfaceOnlyMessage()));
			}
			return CheckIsWriteable();
		}
		
		/// <description>
		/// Always fails since ParameterSwComponentTypes can only contain p-ports.
		/// </description>
		/// <returns>The failed check result.</returns>
		public override ElementCheckResult CheckAddNewRPort()
		{
			return new ElementCheckResult(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage()));
		}
		
		/// <summary>
		/// Fails for any given type since ParameterSwComponentTypes can only contain p-ports.
		/// </summary>
		/// <param name="type">The type of the port.</param>
		/// <param name="iface">The interface of the port.</param>
		public override ElementCheckResult CheckSetInterfaceForRPort(System.Type type,  IPortInterface iface)
		{
			if(type == null)
			{
				return CheckIsWriteable();
			}
			return new ElementCheckResult(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage()));
		}
		
		/// <summary>
		/// Fails for any given type since ParameterSwComponentTypes can only contain p-ports.
		/// </summary>
		/// <param name="type">The type of the port.</param>
		/// <param name="iface">The interface of the port.</param>
		public override ElementCheckResult CheckSetInterfaceForPRPort(System.Type type,  IPortInterface iface)
		{
			if(type == null)
			{
				return CheckIsWriteable();
			}
			return new ElementCheckResult(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage, () => new SwComponentTypeException(SoftwareSystemsMessages.PPortsOnParameterSwComponentOnlyMessage()));
		}
	
		/// <description>
		/// Always fails since ParameterSwComponentTypes can only contain p-ports.
		/// </description>
		/// <returns>The failed check result.</returns>
		public override ElementCheckResult CheckAddNewPRPort()
		{
			return CheckAddNewRPort();
		}
		
		#endregion
		
		#region Data Type Mappings
		
		/// <summary>
		/// Only adds DATA-TYPE-MAPPING-SETS that are not already part of DataTypeMappingRefs.
		/// </summary>
		/// <param name="mappings">The DATA-TYPE-MAPPING-SET to add.</param>
		internal override void AddDataTypeMappingSets(IARListDescriptor<IDataTypeMappingSet> mappings)
		{
			foreach(IDataTypeMappingSet mapping in mappings)
			{
				if (!DataTypeMappingRefs.Contains(mapping))
				{
					DataTypeMappingRefs.Add(mapping);
				}
			}
		}

		#endregion
		
		/// <summary>
		/// Check if the SWComponentType is adaptive component type.
		/// </summary>
		/// <returns>true if the component type is an adaptive one</returns>
		public override bool IsAdaptive()
		{
			return false;
		}
		
		/// <summary>
		/// Check if the SWComponentType is neutral or adaptive type.
		/// </summary>
		/// <returns>true if the component type is an adaptive or neutral one</returns>
		public override bool IsAdaptiveOrNeutral()
		{
			return false;
		}
		
		/// <summary>
		/// Check if the SWComponentType is neutral or classic type.
		/// </summary>
		/// <returns>true if the component type is an classic or neutral one</returns>
		public override bool IsClassicOrNeutral()
		{
			return true;
		}
		
		#region CONSTANT-MAPPING-SETS
		
		/// <summary>
		/// Tries to find a mapped constant specification in any of the constant mappings.
		/// </summary>
		/// <param name="value">The logical constant value used as reference.</param>
		/// <returns>null if no mapping was found or the mapped physical constant value.</returns>
		public IConstantSpecification TryGetMappedConstantSpecification(IConstantSpecification value)
		{
			if(value == null)
			{
				return null;
			}
		
			foreach (var constMapping in ConstantMappingRefs)
			{
				IConstantSpecification tmp = constMapping.TryGetMappedValue(value);
				if(tmp != null)
				{
					return tmp;				
				}
			}
			return null;
		}

		#endregion
		
		#region Type Mapping
		
		/// <summary>
		/// Used to find suitable DataTypes for PortPrototypes, InternalBehaviors and CompuMethods.
		/// The other DataTypeMappingSets must be added before this function is called.
		/// </summary>
		/// <param name="mappingSet">The DataTypeMappingSet to configure.</param>
		public void AutoAssignDataTypeMappingSet(IDataTypeMappingSet mappingSet)
		{
			if(mappingSet == null)
			{
				throw new System.ArgumentNullException("mappingSet");
			}
			if(!DataTypeMappingRefs.Contains(mappingSet))
			{
				throw new System.ArgumentException("mappingSet");
			}
			HashSet<IApplicationDataType> tadts = new HashSet<IApplicationDataType>();
			GatherUsedAdts(tadts);
			mappingSet.TryUpdateDataMappings(tadts);
		}
		
		#endregion

		/// <summary>
		/// Gets all parameters of this ParameterSwComponentType.
		/// </summary>
		/// <returns>A list of parameter instances.</returns>
		public IEnumerable<ParameterInstance> GetParameters()
		{
			foreach(IPPortPrototype port in Ports.OfType<IPPortPrototype>())
			{
				IParameterInterface parameterInterface = port.ProvidedInterfaceTref.Value as IParameterInterface;
				if(parameterInterface != null)
				{
					foreach(IParameterDataPrototype parameter in parameterInterface.Parameters)
					{
						yield return new ParameterInstance(port, parameter);
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the DESCRIPTOR for the ConstantMappingRefs property.
		/// </summary>
		/// <returns>The descriptor.</returns>
		public IARSplittableListDescriptor<IConstantSpecificationMappingSet> GetConstantMappingRefsDescriptor()
		{
			return ConstantMappingRefs;
		}

		/// <summary>
		/// Gets the package that holds this component type.
		/// </summary>
		public IARPackage OwningPackage => Owner as IARPackage;
		
		/// <summary>
		/// Create a mapping set for initial values of internal behavior parameters.
		/// Can be used for compound primitives and for nested structure primitives.
		/// </summary>
		/// <returns>The created ConstantSpecificationMappingSet for parameter values.</returns>
		public IConstantSpecificationMappingSet CreateInternalInitValuesForCompoundPrimitiveParameters()
		{
			ConstantGenerator cstGenerator = new ConstantGenerator(this);
			return cstGenerator.Generate();
		}
		
		#region ConstantMappingRefs support
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterSwComponentType"/> class.
		/// </summary>
		/// <param name="owner">The owner of the element.</param>
		[GeneratedCode("AR", "")]
		public ParameterSwComponentType(BaseElement owner)
			: this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
		{
		}
		
		/// <summary>
		/// Gets the default name of the element.
		/// </summary>
		/// <value>The default name of the element.</value>
		[GeneratedCode("AR", "")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		private static string DefaultName
		{
			get
			{
				return "ParameterSwComponentType";
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterSwComponentType"/> class.
		/// </summary>
		/// <param name="name">The name of the new instance.</param>
		/// <param name="owner">The owner of the element.</param>
		[GeneratedCode("AR", "")]
		public ParameterSwComponentType(string name, BaseElement owner)
			: base(name, owner)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterSwComponentType"/> class as a copy of the given source.
		/// </summary>
		/// <param name="source">The source element.</param>
		/// <param name="newOwner">The new owner of the element.</param>
		/// <param name="copyProtocol">The copy protocol to be used for copying.</param>
		[GeneratedCode("AR", "")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected ParameterSwComponentType(ParameterSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
			: base(source, newOwner, copyProtocol)
		{
		}
		
		/// <summary>
		/// Gets the "ConstantMappingRefs" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARSplittableListDescriptor<IConstantSpecificationMappingSet> ConstantMappingRefs
		{
			get
			{
				this.constantMappingRefsDescriptor = this.constantMappingRefsDescriptor ?? new ARSplittableListDescriptor<IConstantSpecificationMappingSet>();
				if (!this.constantMappingRefsDescriptor.IsInitialized)
				{
					this.constantMappingRefsDescriptor.Initialize(this, ConstantMappingRefsStatic, true, 0, byte.MaxValue);
				}
				return this.constantMappingRefsDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the static descriptor of the "ConstantMappingRefs" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic ConstantMappingRefsStatic
		{
			get
			{
				return ParameterSwComponentTypeStatic.ConstantMappingRefs = ParameterSwComponentTypeStatic.ConstantMappingRefs ?? new ListDescriptorStatic("ConstantMappingRefs");
			}
		}
		
		/// <summary>
		/// Gets the "DataTypeMappingRefs" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IARSplittableListDescriptor<IDataTypeMappingSet> DataTypeMappingRefs
		{
			get
			{
				this.dataTypeMappingRefsDescriptor = this.dataTypeMappingRefsDescriptor ?? new ARSplittableListDescriptor<IDataTypeMappingSet>();
				if (!this.dataTypeMappingRefsDescriptor.IsInitialized)
				{
					this.dataTypeMappingRefsDescriptor.Initialize(this, DataTypeMappingRefsStatic, true, 0, byte.MaxValue);
				}
				return this.dataTypeMappingRefsDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the static descriptor of the "DataTypeMappingRefs" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic DataTypeMappingRefsStatic
		{
			get
			{
				return ParameterSwComponentTypeStatic.DataTypeMappingRefs = ParameterSwComponentTypeStatic.DataTypeMappingRefs ?? new ListDescriptorStatic("DataTypeMappingRefs");
			}
		}
		
		/// <summary>
		/// Gets the "InstantiationDataDefProps" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public ICreateableListDescriptor<IInstantiationDataDefProps> InstantiationDataDefPropss
		{
			get
			{
				this.instantiationDataDefPropssDescriptor = this.instantiationDataDefPropssDescriptor ?? new CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>();
				if (!this.instantiationDataDefPropssDescriptor.IsInitialized)
				{
					this.instantiationDataDefPropssDescriptor.Initialize(this, InstantiationDataDefPropssStatic, () => new InstantiationDataDefProps(this), true, 0, byte.MaxValue);
				}
				return this.instantiationDataDefPropssDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the static descriptor of the "InstantiationDataDefProps" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic InstantiationDataDefPropssStatic
		{
			get
			{
				return ParameterSwComponentTypeStatic.InstantiationDataDefPropss = ParameterSwComponentTypeStatic.InstantiationDataDefPropss ?? new ListDescriptorStatic("InstantiationDataDefPropss");
			}
		}
		
		/// <summary>
		/// Gets the "BlueprintPolicys" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public IBlueprintPolicysDescriptor BlueprintPolicys
		{
			get
			{
				this.blueprintPolicysDescriptor = this.blueprintPolicysDescriptor ?? new BlueprintPolicysDescriptor();
				if (!this.blueprintPolicysDescriptor.IsInitialized)
				{
					this.blueprintPolicysDescriptor.Initialize(this, BlueprintPolicysStatic, true, 0, byte.MaxValue);
				}
				return this.blueprintPolicysDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the static descriptor of the "BlueprintPolicys" property.
		/// </summary>
		[GeneratedCode("AR", "")]
		public static IListDescriptorStatic BlueprintPolicysStatic
		{
			get
			{
				return ParameterSwComponentTypeStatic.BlueprintPolicys = ParameterSwComponentTypeStatic.BlueprintPolicys ?? new ListDescriptorStatic("BlueprintPolicys");
			}
		}

		/// <summary>
		/// Gets all used splittable elements.
		/// </summary>
		/// <returns>An enumeration of the splittable elements.</returns>
		public override IEnumerable<ISplittable> GetSplittables()
		{
			if (!this.IsSplitable)
			{
				yield break;
			}
		
			foreach(var splittable in base.GetSplittables())
			{
				yield return splittable;
			}
			foreach(var inner in this.InstantiationDataDefPropss)
			{
				yield return inner;
			}
		}

		/// <summary>
		/// Gets all used splittable references.
		/// </summary>
		/// <returns>An enumeration of the splittable reference descriptors.</returns>
		public override IEnumerable<IARSplittableDescriptor> GetSplittableReferenceDescriptors()
		{
			foreach (IARSplittableDescriptor desc in base.GetSplittableReferenceDescriptors())
			{
				yield return desc;
			}
			yield return this.DataTypeMappingRefs;
			
			yield return this.ConstantMappingRefs;
			yield break;
		}

		/// <summary>
		/// Creates the aggregated element for copying.
		/// </summary>
		/// <param name="newOwner">The new owner of the copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns>The element for a copy operation.</returns>
		[GeneratedCode("AR", "")]
		public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
		{
			return new ParameterSwComponentType(this, newOwner, copyProtocol);
		}
		
		/// <summary>
		/// Reads from XML source.
		/// </summary>
		/// <param name="node">The source xml node.</param>
		/// <param name="atElement">The current element count.</param>
		/// <param name="protocol">The xml read protocol.</param>
		/// <param name="clearNonSplits">Controls whether properties without splits should be cleared. This is true by default.</param>
		public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
		{
			clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
			++atElement;
		
			base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
			
			if (clearNonSplits)
			{
				this.BlueprintPolicys.Clear();
			}
														
			XElement blueprintPolicysNode;
			
			if((blueprintPolicysNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
			  foreach(XElement element in blueprintPolicysNode.Elements())
			  {
			      switch(element.Name.LocalName)
			  	{
				        case "BLUEPRINT-POLICY-LIST":
					        this.BlueprintPolicys.AddNewBlueprintPolicyList(false).ReadFromXml(element, ref atElement, protocol);
					        break;
				        case "BLUEPRINT-POLICY-NOT-MODIFIABLE":
					        this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable(false).ReadFromXml(element, ref atElement, protocol);
					        break;
				        case "BLUEPRINT-POLICY-SINGLE":
					        this.BlueprintPolicys.AddNewBlueprintPolicySingle(false).ReadFromXml(element, ref atElement, protocol);
					        break;
			  	}
			  }
			}
			
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				this.ConstantMappingRefs.Clear();
			}
			
			XElement constantMappingRefsNode;
			
			if ((constantMappingRefsNode = node.Element(node.Name.Namespace + "CONSTANT-MAPPING-REFS")) != null)
			{
				foreach (XElement e in constantMappingRefsNode.Elements(constantMappingRefsNode.Name.Namespace + "CONSTANT-MAPPING-REF"))
				{
					protocol.HandleAutosarReference(e, this.ConstantMappingRefs);
				}
			}
			if (protocol.ImportMode() || !this.IsSplitable)
			{
				this.DataTypeMappingRefs.Clear();
			}
			
			XElement dataTypeMappingRefsNode;
			
			if ((dataTypeMappingRefsNode = node.Element(node.Name.Namespace + "DATA-TYPE-MAPPING-REFS")) != null)
			{
				foreach (XElement e in dataTypeMappingRefsNode.Elements(dataTypeMappingRefsNode.Name.Namespace + "DATA-TYPE-MAPPING-REF"))
				{
					protocol.HandleAutosarReference(e, this.DataTypeMappingRefs);
				}
			}
			
			XElement instantiationDataDefPropssNode;
			int oldIndex;
			XmlReaderHelper.HandleIndexedListDescriptor(this.InstantiationDataDefPropss, instantiationDataDefPropssNode = node.Element(node.Name.Namespace + "INSTANTIATION-DATA-DEF-PROPSS"), ref atElement, out oldIndex, protocol);

			if (protocol.ImportMode() || !this.IsSplitable)
			{
				XmlReaderHelper.DeleteUntouched(this.InstantiationDataDefPropss);
			}
		}
		
		/// <summary>
		/// Writes to XML.
		/// </summary>
		/// <param name="writer">The writer.</param>
		/// <param name="autosarProjectFile">The autosar project file.</param>
		/// <param name="writeNonSplits">Control if contents should be written even if the autosarProjectFile is null</param>
		/// <param name="splitKeyList">Filter for element content.</param>
		[GeneratedCode("ARXML", "")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502:AvoidExcessiveComplexity")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1506:AvoidExcessiveClassCoupling")]
		public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
		{
			writeNonSplits = autosarProjectFile == null || this.MainSplitCarrierRef.Value == autosarProjectFile || !this.IsSplitable;
			this.FillSplitKeyList(splitKeyList = new HashSet<IBaseDescriptor>());
		
			if (writeNonSplits)
			{
				WriteAttributesToXml(writer);
			}
			if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.ShortName)))
			{
				if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(ShortNameNamePattern.Value))
				{
					writer.WriteStartElement("SHORT-NAME");
					if (!string.IsNullOrEmpty(ShortNameBlueprintValue.Value))
					{
						writer.WriteAttributeString("BLUEPRINT-VALUE", ShortNameBlueprintValue.Value);
					}
					if (!string.IsNullOrEmpty(ShortNameNamePattern.Value))
					{
						writer.WriteAttributeString("NAME-PATTERN", ShortNameNamePattern.Value);
					}
					writer.WriteString(this.ShortName.Value);
					writer.WriteEndElement();
				}
				else if (!string.IsNullOrEmpty(this.ShortName.Value))
				{
					writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
				}
			}
			if (this.ShortNameFragments.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
				foreach (IShortNameFragment v in this.ShortNameFragments)
				{
					writer.WriteStartElement("SHORT-NAME-FRAGMENT");
					v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (this.LongName.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.LongName)))
				{
					writer.WriteStartElement("LONG-NAME");
					this.LongName.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (this.Desc.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Desc)))
				{
					writer.WriteStartElement("DESC");
					this.Desc.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (!string.IsNullOrEmpty(this.Category.Value))
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Category)))
				{
					writer.WriteElementString("CATEGORY", this.Category.Value);
				}
			}
			if (this.AdminData.Value != null)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile))
				{
					writer.WriteStartElement("ADMIN-DATA");
					this.AdminData.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (this.Introduction.Value != null)
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.Introduction)))
				{
					writer.WriteStartElement("INTRODUCTION");
					this.Introduction.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
			}
			if (this.Annotations.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("ANNOTATIONS");
				foreach (IAnnotation v in this.Annotations)
				{
					writer.WriteStartElement("ANNOTATION");
					v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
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
			if (this.BlueprintPolicys.Count > 0 & writeNonSplits)
			{
				writer.WriteStartElement("BLUEPRINT-POLICYS");
				foreach (IBlueprintPolicy v in this.BlueprintPolicys)
				{
					if(v.GetType() == typeof(BlueprintPolicyList))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-LIST");
					}
					else if(v.GetType() == typeof(BlueprintPolicyNotModifiable))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					else if(v.GetType() == typeof(BlueprintPolicySingle))
					{
						writer.WriteStartElement("BLUEPRINT-POLICY-SINGLE");
					}
					v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			if (this.SwComponentDocumentations.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.SwComponentDocumentations.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("SW-COMPONENT-DOCUMENTATIONS");
					foreach (ISwComponentDocumentation v in this.SwComponentDocumentations)
					{
						if (!this.IsSplitable || autosarProjectFile == null || v.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("SW-COMPONENT-DOCUMENTATION");
							v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.ConsistencyNeedss.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.ConsistencyNeedss.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("CONSISTENCY-NEEDSS");
					foreach (IConsistencyNeeds v in this.ConsistencyNeedss)
					{
						if (!this.IsSplitable || autosarProjectFile == null || v.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("CONSISTENCY-NEEDS");
							v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.Ports.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.Ports.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("PORTS");
					foreach (IPortPrototype v in this.Ports)
					{
						if (v.GetType() == typeof(PPortPrototype))
						{
							if (this.IsSplitable && autosarProjectFile != null && !v.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("P-PORT-PROTOTYPE");
						}
						else if (v.GetType() == typeof(PRPortPrototype))
						{
							if (this.IsSplitable && autosarProjectFile != null && !v.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("PR-PORT-PROTOTYPE");
						}
						else if (v.GetType() == typeof(RPortPrototype))
						{
							if (this.IsSplitable && autosarProjectFile != null && !v.BelongsToAutosarProjectFile(autosarProjectFile))
							{
								continue;
							}
							writer.WriteStartElement("R-PORT-PROTOTYPE");
						}
						v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
						writer.WriteEndElement();
					}
					writer.WriteEndElement();
				}
			}
			if (this.PortGroups.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.PortGroups.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("PORT-GROUPS");
					foreach (IPortGroup v in this.PortGroups)
					{
						if (!this.IsSplitable || autosarProjectFile == null || v.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("PORT-GROUP");
							v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.SwcMappingConstraintRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.SwcMappingConstraintRefs)))
				{
					ARPathExportInformation exportInformation;
					writer.WriteStartElement("SWC-MAPPING-CONSTRAINT-REFS");
					foreach(var reference in this.SwcMappingConstraintRefs.AUTOSARReferences)
					{
						exportInformation = reference.ExportInformation;
						if(!string.IsNullOrEmpty(exportInformation.Path))
						{
							XmlReaderHelper.WriteObjectReference(writer, reference, "SWC-MAPPING-CONSTRAINT-REF");
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.UnitGroupRefs.AUTOSARReferences.Any())
			{
				if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(this.UnitGroupRefs)))
				{
					ARPathExportInformation exportInformation;
					writer.WriteStartElement("UNIT-GROUP-REFS");
					foreach(var reference in this.UnitGroupRefs.AUTOSARReferences)
					{
						exportInformation = reference.ExportInformation;
						if(!string.IsNullOrEmpty(exportInformation.Path))
						{
							XmlReaderHelper.WriteObjectReference(writer, reference, "UNIT-GROUP-REF");
						}
					}
					writer.WriteEndElement();
				}
			}
			if (this.ConstantMappingRefs.AUTOSARReferences.Any() && Splittables.WriteReference(this.ConstantMappingRefs, autosarProjectFile))
			{
				ARPathExportInformation exportInformation;
				writer.WriteStartElement("CONSTANT-MAPPING-REFS");
				foreach (var p_ in this.ConstantMappingRefs.SplittableAutosarReferences)
				{
					exportInformation = p_.ExportInformation;
					if (!string.IsNullOrEmpty(exportInformation.Path))
					{
						if (autosarProjectFile == null || !IsSplitable || p_.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							XmlReaderHelper.WriteObjectReference(writer, p_, "CONSTANT-MAPPING-REF");
						}
					}
				}
				writer.WriteEndElement();
			}
			if (this.DataTypeMappingRefs.AUTOSARReferences.Any() && Splittables.WriteReference(this.DataTypeMappingRefs, autosarProjectFile))
			{
				ARPathExportInformation exportInformation;
				writer.WriteStartElement("DATA-TYPE-MAPPING-REFS");
				foreach (var p_ in this.DataTypeMappingRefs.SplittableAutosarReferences)
				{
					exportInformation = p_.ExportInformation;
					if (!string.IsNullOrEmpty(exportInformation.Path))
					{
						if (autosarProjectFile == null || !IsSplitable || p_.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							XmlReaderHelper.WriteObjectReference(writer, p_, "DATA-TYPE-MAPPING-REF");
						}
					}
				}
				writer.WriteEndElement();
			}
			if (this.InstantiationDataDefPropss.Count > 0)
			{
				if (!this.IsSplitable || autosarProjectFile == null || this.InstantiationDataDefPropss.Any((i_) => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
				{
					writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPSS");
					foreach (IInstantiationDataDefProps v in this.InstantiationDataDefPropss)
					{
						if (!this.IsSplitable || autosarProjectFile == null || v.BelongsToAutosarProjectFile(autosarProjectFile))
						{
							writer.WriteStartElement("INSTANTIATION-DATA-DEF-PROPS");
							v.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
							writer.WriteEndElement();
						}
					}
					writer.WriteEndElement();
				}
			}
		}
		
		/// <summary>
		/// This function is called after a collection has changed. For notification of properties, the property changed events have to be evoked.
		/// </summary>
		/// <param name="descriptor">The descriptor of the changed collection.</param>
		/// <param name="action">The action to notify.</param>
		/// <param name="item">The check item attached to the notification.</param>
		protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, System.Collections.Specialized.NotifyCollectionChangedAction action, object item)
		{
			base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
			
			if (action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
			{
				if (descriptor == this.ConstantMappingRefs || descriptor == this.DataTypeMappingRefs || descriptor == this.InstantiationDataDefPropss)
				{
					InternalFireStructureChangedToAutosarProjectFiles();
				}
			}
		}
		#endregion
		
		#region ATP
		
		/// <summary>
		/// This method fills the attribute splitKeyList with the splitkeys of this element including the ISplitablevariabilityDescriptors.
		/// </summary>
		/// <param name="splitKeyList">Collects all splittable parts which must be written to the actual autosarprojectfile.</param>
		protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
		{
			splitKeyList.Add(this.ShortName);
			splitKeyList.Add(this.VariationPoint);
		}

		/// <summary>
		/// Deletes all properties that are not part of the given split keys.
		/// </summary>
		/// <param name="splitKeyList">The list of split keys.</param>
		protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
		{
			base.InternalDeleteNonSplitProperties(splitKeyList);
			if (!splitKeyList.Contains(BlueprintPolicys))
			{
				this.BlueprintPolicys.Clear();
			}
		}
		
		/// <summary>
		/// Check if node still contains nodes that are not marked as SplitKey.
		/// </summary>
		/// <param name="node">The node to check.</param>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns>True if node has nodes that are not member of splitKeyList.</returns>
		protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
		{
			if (base.HasNonSplits(node, splitKeyList))
			{
				return true;
			}
			
			XElement blueprintPolicysNode;
			
			if (!splitKeyList.Contains("BLUEPRINT-POLICYS") && (blueprintPolicysNode = node.Element(node.Name.Namespace + "BLUEPRINT-POLICYS")) != null)
			{
				return !blueprintPolicysNode.IsEmpty;
			}
			return false;
		}

		/// <summary>
		/// Check if node still contains non-splittable properties that are not marked as SplitKey.
		/// </summary>
		/// <param name="splitKeyList">The split key list.</param>
		/// <returns>True if node has non-splittable properties are not member of splitKeyList.</returns>
		protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
		{
			if (base.HasNonSplits(splitKeyList))
			{
				return true;
			}
			return !splitKeyList.Contains(BlueprintPolicys) && BlueprintPolicys.Any();
		}

		/// <summary>
		/// Gets all used ARList descriptors.
		/// </summary>
		/// <returns>An enumeration of the array list descriptors.</returns>
		public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
		{
			get
			{
				foreach (var splittableListDescriptor in base.SplittableListDescriptors)
				{
					yield return splittableListDescriptor;
				}
				
				yield return this.ConstantMappingRefs;
				yield return this.DataTypeMappingRefs;
				yield return this.InstantiationDataDefPropss;
				yield break;
			}
		}
		
		#endregion
		#region SplitCarrier
		
		/// <exclude/>
		/// <summary>
		/// Parses the split key from the given node.
		/// </summary>
		/// <param name="owner">The owner of the element.</param>
		/// <param name="node">The node to parse attributes and child nodes from.</param>
		/// <returns>The parsed split key.</returns>
		public static string ParseSplitKey(ARObject owner, XElement node)
		{
			var splitKey = string.Empty;
			var str = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value;
			if(!string.IsNullOrEmpty(str))
			{
				splitKey = str;
			}
			var elem = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value;
			if(!string.IsNullOrEmpty(elem))
			{
				splitKey += "," + elem;
			}
			return splitKey;
		}
		
		/// <summary>
		/// Builds a string representing all SplitKeys for this element.
		/// </summary>
		/// <returns>The combined split key.</returns>
		public override string SplitKey()
		{
			var key = string.Empty;
			if(!string.IsNullOrEmpty(this.ShortName.Value))
			{
				key = this.ShortName.Value;
			}
			var vartmp = this.VariationPoint.Value?.ShortLabel.Value;
			if(!string.IsNullOrEmpty(vartmp))
			{
				key += "," + vartmp;
			}
			return key;
		}
		
		/// <summary>
		/// Deletes non-SplitKeyMembers in any indirectly referenced properties.
		/// </summary>
		protected override void DeleteNonSplitPropertiesSpecialHandling()
		{
			base.DeleteNonSplitPropertiesSpecialHandling();
			this.VariationPoint.Value?.DeleteNonSplitProperties();
		}
		
		/// <summary>
		/// Gets a list with elements that should call NotifyAboutSplitKeyChange if the Mapping Option SplittingMode is set to OneFolder.
		/// </summary>
		/// <returns>An enumeration of descriptors with split key listeners.</returns>
		protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
		{
			HashSet<IBaseDescriptor> internalDescriptors = (HashSet<IBaseDescriptor>)base.InternalReadableSplitKeyNotificationDescriptors();
			if(this.VariationPoint.Value != null)
			{
				internalDescriptors.Add(this.VariationPoint.Value.ShortLabel);
			}
			return internalDescriptors;
		}
		#endregion
		
		#region Internal classes
		/// <summary>
		/// Handles creation and addition of new elements.
		/// </summary>
		[GeneratedCode("AR", "")]
		[DataContract]
		internal class BlueprintPolicysDescriptor : ListDescriptor<IBlueprintPolicy, BlueprintPolicy>, IBlueprintPolicysDescriptor
		{
			/// <summary>
			/// Gets the available creatable types.
			/// </summary>
			[GeneratedCode("AR", "")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
			public override IEnumerable<ICreationDelegate> CreateableTypes
			{
				get
				{
					yield return new CreationDelegate(typeof(IBlueprintPolicyList), () => this.AddNewBlueprintPolicyList(), this.CheckAddNewBlueprintPolicyList);
					yield return new CreationDelegate(typeof(IBlueprintPolicyNotModifiable), () => this.AddNewBlueprintPolicyNotModifiable(), this.CheckAddNewBlueprintPolicyNotModifiable);
					yield return new CreationDelegate(typeof(IBlueprintPolicySingle), () => this.AddNewBlueprintPolicySingle(), this.CheckAddNewBlueprintPolicySingle);
				}
			}
		
			/// <summary>
			/// create a new blueprintpolicylist.
			/// </summary>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>The created blueprintpolicylist.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyList AddNewBlueprintPolicyList(bool configure = false)
			{
				IBlueprintPolicyList result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyList(out result, configure));
				return result;
			}
			
			/// <summary>
			/// Tries to create a new blueprintpolicylist.
			/// </summary>
			/// <param name="value">Contains the created blueprintpolicylist or null, if the creation failed.</param>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>False if the element is not writeable or creation is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyList(out IBlueprintPolicyList value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicyList, IBlueprintPolicyList>(() => new BlueprintPolicyList((ParameterSwComponentType)this.Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a blueprintpolicylist can be added, e.g. it does not exist yet but might need to.
			/// </summary>
			/// <returns>False if a blueprintpolicylist is multiple or writing is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyList()
			{
				return this.CheckAddNewGeneric(null);
			}
			/// <summary>
			/// create a new blueprintpolicynotmodifiable.
			/// </summary>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>The created blueprintpolicynotmodifiable.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicyNotModifiable AddNewBlueprintPolicyNotModifiable(bool configure = false)
			{
				IBlueprintPolicyNotModifiable result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicyNotModifiable(out result, configure));
				return result;
			}
			
			/// <summary>
			/// Tries to create a new blueprintpolicynotmodifiable.
			/// </summary>
			/// <param name="value">Contains the created blueprintpolicynotmodifiable or null, if the creation failed.</param>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>False if the element is not writeable or creation is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicyNotModifiable(out IBlueprintPolicyNotModifiable value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicyNotModifiable, IBlueprintPolicyNotModifiable>(() => new BlueprintPolicyNotModifiable((ParameterSwComponentType)this.Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a blueprintpolicynotmodifiable can be added, e.g. it does not exist yet but might need to.
			/// </summary>
			/// <returns>False if a blueprintpolicynotmodifiable is multiple or writing is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicyNotModifiable()
			{
				return this.CheckAddNewGeneric(null);
			}
			/// <summary>
			/// create a new blueprintpolicysingle.
			/// </summary>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>The created blueprintpolicysingle.</returns>
			[GeneratedCode("AR", "")]
			public IBlueprintPolicySingle AddNewBlueprintPolicySingle(bool configure = false)
			{
				IBlueprintPolicySingle result;
				BaseElement.EvaluateResultForException(this.TryAddNewBlueprintPolicySingle(out result, configure));
				return result;
			}
			
			/// <summary>
			/// Tries to create a new blueprintpolicysingle.
			/// </summary>
			/// <param name="value">Contains the created blueprintpolicysingle or null, if the creation failed.</param>
			/// <param name="configure">Indicates whether the new element is added to the descriptor.</param>
			/// <returns>False if the element is not writeable or creation is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult TryAddNewBlueprintPolicySingle(out IBlueprintPolicySingle value, bool configure = false)
			{
				return this.TryAddNewGeneric<BlueprintPolicySingle, IBlueprintPolicySingle>(() => new BlueprintPolicySingle((ParameterSwComponentType)this.Owner), null, out value, configure);
			}
			
			/// <summary>
			/// Checks if a blueprintpolicysingle can be added, e.g. it does not exist yet but might need to.
			/// </summary>
			/// <returns>False if a blueprintpolicysingle is multiple or writing is not possible.</returns>
			[GeneratedCode("AR", "")]
			public ElementCheckResult CheckAddNewBlueprintPolicySingle()
			{
				return this.CheckAddNewGeneric(null);
			}
		}
		#endregion
	}
}
