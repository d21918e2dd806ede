using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using torneTec.ZalmeRa.Core;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;

using System.CodeDom.Compiler;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
	/// <summary>
	/// The internal behavior of an atomic software component.
	/// </summary>
#if REPEATED_IN_OTHER_PIECE // SwcInternalBehavior.auto.cs holds the attributes
	[ContextID(0x65, 0x2bc, 0x13e)]
	[DataContract(IsReference = true)]
#endif
	public partial class SwcInternalBehavior :
		CommonStructure.InternalBehavior.InternalBehavior,
		IObjectReferedObserver,
		torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration.ICompoundPrimitiveParameterRoot,
		ISwcInternalBehavior
	{
		#region Members


		#region DomainModel.GroupPropertyInfo

	
		[TransientField]
		private ReadOnlyListDescriptor<SWComponentTemplate.SwcImplementation.ISwcImplementation> implementationsDescriptor;
	
		[TransientField]
		private ReadOnlyListDescriptor<CommonStructure.SwcBswMapping.ISwcBswMapping> mappingsDescriptor;

		/// <summary>
		/// References all implementations using this <see cref="SwcInternalBehavior"/>.
		/// </summary>
		/// <value>The container is read-only.</value>
		public IReadOnlyListDescriptor<SWComponentTemplate.SwcImplementation.ISwcImplementation> Implementations
		{
			get
			{
				implementationsDescriptor = implementationsDescriptor ?? new ReadOnlyListDescriptor<SWComponentTemplate.SwcImplementation.ISwcImplementation>();
				if (!implementationsDescriptor.IsInitialized)
				{
					implementationsDescriptor.Initialize(this, ImplementationsStatic,
						ImplementationsListGetter, false);
				}
				return implementationsDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="IReadOnlyListDescriptorStatic"/> for the descriptor <see cref="Implementations"/>.
		/// </summary>
		public static IReadOnlyListDescriptorStatic ImplementationsStatic
		{
			get { return SwcInternalBehaviorStatic.Implementations ?? (SwcInternalBehaviorStatic.Implementations = new ReadOnlyListDescriptorStatic("Implementations")); }
		}

		private IEnumerable<SWComponentTemplate.SwcImplementation.ISwcImplementation> ImplementationsListGetter()
		{
			return GetProject().QueryElements<SWComponentTemplate.SwcImplementation.SwcImplementation>().ToList().Where(
				(impl) => impl.BehaviorRef.Value == this
				          && ImplementationIsAtAllowedAutosarRoot(this, impl));
		}

		private static bool ImplementationIsAtAllowedAutosarRoot(BaseElement swcInternalBehavior, SWComponentTemplate.SwcImplementation.ISwcImplementation swcImplementation)
		{
			return (bool)GenericStructure.GeneralTemplateClasses.ARObject.AreAutosarRootsSuitable(swcInternalBehavior as ISwcInternalBehavior, swcImplementation);
		}
		/// <summary>
		/// Returns all <see cref="CommonStructure.SwcBswMapping.ISwcBswMapping"/> which contain a reference to this SWC internal behavior.
		/// </summary>
		/// <value>The container is read-only.</value>
		public IReadOnlyListDescriptor<CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappings
		{
			get
			{
				mappingsDescriptor = mappingsDescriptor ?? new ReadOnlyListDescriptor<CommonStructure.SwcBswMapping.ISwcBswMapping>();
				if (!mappingsDescriptor.IsInitialized)
				{
					mappingsDescriptor.Initialize(this, SwcBswMappingsStatic,
						SwcBswMappingsListGetter, false);
				}
				return mappingsDescriptor;
			}
		}

		/// <summary>
		/// Returns the <see cref="IReadOnlyListDescriptorStatic"/> for the descriptor <see cref="SwcBswMappings"/>.
		/// </summary>
		public static IReadOnlyListDescriptorStatic SwcBswMappingsStatic
		{
			get { return SwcInternalBehaviorStatic.SwcBswMappings ?? (SwcInternalBehaviorStatic.SwcBswMappings = new ReadOnlyListDescriptorStatic("SwcBswMappings")); }
		}

		private IEnumerable<CommonStructure.SwcBswMapping.ISwcBswMapping> SwcBswMappingsListGetter()
		{
			return GetProject().QueryElements<CommonStructure.SwcBswMapping.ISwcBswMapping>().ToList().Where(
				(sbm) => sbm.SwcBehaviorRef.Value == this && (bool)GenericStructure.GeneralTemplateClasses.ARObject.AreAutosarRootsSuitable(this, sbm));
		}
	#endregion DomainModel.GroupPropertyInfo


		#region Generated children properties

		#region EntityProperties

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<Datatype.IVariableDataPrototype, Datatype.VariableDataPrototype>
			arTypedPerInstanceMemorysDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private EventsDescriptor
			eventsDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ISwcExclusiveAreaPolicy, SwcExclusiveAreaPolicy>
			exclusiveAreaPolicysDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<Datatype.IVariableDataPrototype, Datatype.VariableDataPrototype>
			explicitInterRunnableVariablesDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<Datatype.IVariableDataPrototype, Datatype.VariableDataPrototype>
			implicitInterRunnableVariablesDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IIncludedDataTypeSet, IncludedDataTypeSet>
			includedDataTypeSetsDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IIncludedModeDeclarationGroupSet, IncludedModeDeclarationGroupSet>
			includedModeDeclarationGroupSetsDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IInstantiationDataDefProps, InstantiationDataDefProps>
			instantiationDataDefPropssDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IPerInstanceMemory, PerInstanceMemory>
			perInstanceMemorysDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<Datatype.IParameterDataPrototype, Datatype.ParameterDataPrototype>
			perInstanceParametersDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IPortAPIOption, PortAPIOption>
			portApiOptionsDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IRunnableEntity, RunnableEntity>
			runnablesDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<ISwcServiceDependency, SwcServiceDependency>
			serviceDependencysDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<Datatype.IParameterDataPrototype, Datatype.ParameterDataPrototype>
			sharedParametersDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private PrimitiveDescriptor<Nullable<bool>>
			supportsMultipleInstantiationDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateableListDescriptor<IVariationPointProxy, VariationPointProxy>
			variationPointProxysDescriptor;

	
		[GeneratedCode("AR", "")]
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		private CreateablePropertyDescriptor<GenericStructure.VariantHandling.IVariationPoint, GenericStructure.VariantHandling.VariationPoint>
			variationPointDescriptor;

		#endregion

		#endregion

		/// <summary>
		/// Configures default values.
		/// </summary>
		protected override void Configure()
		{
			base.Configure();
			SupportsMultipleInstantiation.Set(false);
		}

		#endregion

		#region Operations

		#region Generated operations

	
		/// <summary>
		/// Adds a copy of the given runnableRef Runnable to the Runnables list.
		/// </summary>
		/// <param name="entity">The entity to be copied.</param>
		/// <exception cref="System.ArgumentNullException"><paramref name="entity"/> is <c>null</c>.</exception>
		/// <exception cref="ZalmeRa.DomainModel.EntityFoundation.Core.DomainModelException">Some common exceptions are only thrown in special situations, see also
		/// <list type="bullet">
		///     <item><term>READONLY</term><description>if the containing file is checked in and not checked out.</description></item>
		///     <item><term>NULL</term><description>the given argument is null.</description></item>
		///     <item><term>WRONG</term><description>the encountered object is of wrong type.</description></item>
		///     <item><term>MULTIPLE</term><description>the given scope has to be unique.</description></item>
		///     </list>
		/// </exception>
		public void AddRunnableCopy(IRunnableEntity entity)
		{
			using (TempElementMonitorStatic.TempElementCreation())
			{
				BaseElement.EvaluateResultForException(CheckAddRunnableCopy(entity));
				DoAssert.IfArgumentNull(entity.ShortName, "entity.ShortName");
			}
			ICloneProtocol clonedData = null;
			Runnables.AddCopy(entity, out clonedData);
		}

	
		/// <summary>
		/// Checks if the method AddRunnableCopy can be applied to a specified target and if so then if the call would result in an error. No change to the model is done.
		/// </summary>
		/// <param name="entity">The entity to be copied.</param>
		/// <returns>The total result of the check. If the result is successful it indicates that the method AddRunnableCopy can be applied to the target object without error. See result for error information.</returns>
		public ElementCheckResult CheckAddRunnableCopy(IRunnableEntity entity)
		{
			DoAssert.IfArgumentNull(entity, "entity");
			return CheckIsWriteable();
		}

		#endregion

		#endregion

		#region Events and notifications

		/// <summary>
		/// Implements the interface <see cref="IObjectReferedObserver.NotifyReferenceCreated"/>.
		/// </summary>
		/// <param name="refOwner">Some child element that points to <b>this</b> object and was just created.</param>
		public void NotifyReferenceCreated(BaseElement refOwner)
		{
			SWComponentTemplate.SwcImplementation.ISwcImplementation swcImplementation =
				refOwner as SWComponentTemplate.SwcImplementation.ISwcImplementation;

			if ((swcImplementation != null) && (swcImplementation.RootAutosar != null))
			{
				if(ImplementationIsAtAllowedAutosarRoot(this, swcImplementation))
				{
					NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Add, swcImplementation);
				}
			}
		}

		/// <summary>
		/// Implements the interface <see cref="IObjectReferedObserver.NotifyReferenceDeleted"/>.
		/// </summary>
		/// <param name="refOwner">Some child element that points to <b>this</b> object which will be deleted soon.</param>
		public void NotifyReferenceDeleted(BaseElement refOwner)
		{
			if (IsDeleted)
				return;

			SWComponentTemplate.SwcImplementation.ISwcImplementation swcImplementation =
				refOwner as SWComponentTemplate.SwcImplementation.ISwcImplementation;

			if (swcImplementation != null)
			{
				if (swcImplementation.RootAutosar == null)
				{
					// if references from a derived autosar root to a SwcInternalBehavior get removed, a derived autosar root will no longer reference the SwcInternalBehavior.
					// This means, that we cannot decide which entries of Implementations things are to be removed.
					NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Reset, null);
				}
				else if (ImplementationIsAtAllowedAutosarRoot(this, swcImplementation))
				{
					NotifyCollectionChanged(Implementations, NotifyCollectionChangedAction.Remove, swcImplementation);
				}
				
			}
		}

		#endregion

		internal override void GatherUsedAdts(HashSet<Datatype.IApplicationDataType> set)
		{
			base.GatherUsedAdts(set);
			foreach (var perinstancemem in ArTypedPerInstanceMemorys)
			{
				Datatype.IApplicationDataType ads = perinstancemem.TypeTref.Value as Datatype.IApplicationDataType;
				if (ads != null)
				{
					set.Add(ads);
				}
			}

			foreach (var explicitruninteradt in ExplicitInterRunnableVariables)
			{
				Datatype.IApplicationDataType ads = explicitruninteradt.TypeTref.Value as Datatype.IApplicationDataType;
				if (ads != null)
				{
					set.Add(ads);
				}
			}

			foreach (var runinteradt in ImplicitInterRunnableVariables)
			{
				Datatype.IApplicationDataType ads = runinteradt.TypeTref.Value as Datatype.IApplicationDataType;
				if (ads != null)
				{
					set.Add(ads);
				}
			}

			foreach (var set1 in IncludedDataTypeSets)
			{
				foreach (var adtRef in set1.DataTypeRefs)
				{
					Datatype.IApplicationDataType ads = adtRef as Datatype.IApplicationDataType;
					if (ads != null)
					{
						set.Add(ads);
					}
				}
            }

			foreach (var parameter in PerInstanceParameters)
			{
				Datatype.IApplicationDataType ads = parameter.TypeTref.Value as Datatype.IApplicationDataType;
				if (ads != null)
				{
					set.Add(ads);
				}
			}

			foreach (var parameter in SharedParameters)
			{
				Datatype.IApplicationDataType ads = parameter.TypeTref.Value as Datatype.IApplicationDataType;
				if (ads != null)
				{
					set.Add(ads);
				}
            }
		}
	}
}
