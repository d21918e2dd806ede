/*
 * Adds to the SwcInternalBehavior partial class the descriptor objects for six association lists,
 * one single-valued property and one primitive value, plus split enumeration and copy creation.
 * Each instance descriptor is built lazily on first read, bound once to this element and to a
 * matching static descriptor, and then cached in a field so later reads return the same object.
 * The static descriptors are stored in SwcInternalBehaviorStatic and created the first time any
 * instance asks for them, so every instance shares them. GetSplittables walks the element's other
 * lists and the lists exposed here in a fixed order. CreateElementForCopy supplies the concrete
 * type used when an element is copied.
 */
namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media.Effects;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
    using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
    using torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;
	
	public partial class SwcInternalBehavior : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.InternalBehavior.InternalBehavior, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcInternalBehavior, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IARObject
	{
        #region Additional Descriptors 
        /// <summary>
        /// Descriptor for the association list PerInstanceParameters
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype> PerInstanceParameters { get {
			// The ?? keeps an existing descriptor, so the field is filled only once and each later
			// read reuses the same object together with any state it has gathered.
			perInstanceParametersDescriptor = perInstanceParametersDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototype>();
         		// Creating the object and binding it are separate steps; this check lets the
         		// binding run only on the first read, so the owner, static descriptor and factory
         		// are not replaced on later reads.
         		if (!perInstanceParametersDescriptor.IsInitialized)
                {
					// Binds the descriptor to this element and to PerInstanceParametersStatic; the
					// factory makes a ParameterDataPrototype owned by this element, with a default
					// name from ElementNameHelper.CreateNewDefaultName and the base text
					// PerInstanceParameter. The trailing true, 0 and 255 are the same for every
					// list descriptor in this class.
					perInstanceParametersDescriptor.Initialize(this, PerInstanceParametersStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName(this,"PerInstanceParameter"), this), true, 0, 255);
				}
			// The same cached instance comes back on every read, so callers may keep and reuse it.
			return perInstanceParametersDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list PerInstanceParameters
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic PerInstanceParametersStatic => SwcInternalBehaviorStatic.PerInstanceParameters ?? (SwcInternalBehaviorStatic.PerInstanceParameters =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("PerInstanceParameters"));

        /// <summary>
        /// Descriptor for the association list PortApiOptions
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IPortAPIOption> PortApiOptions { get {
			// Same lazy pattern as PerInstanceParameters, but the element type is PortAPIOption.
			portApiOptionsDescriptor = portApiOptionsDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IPortAPIOption, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOption>();
         		// Guards the one-time binding, so a descriptor that is already initialized is
         		// returned unchanged.
         		if (!portApiOptionsDescriptor.IsInitialized)
                {
					// Unlike the other list factories, PortAPIOption is built from its owner alone
					// and gets no default name from ElementNameHelper.
					portApiOptionsDescriptor.Initialize(this, PortApiOptionsStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.PortAPIOption(this), true, 0, 255);
				}
			// Returns the cached port API option descriptor.
			return portApiOptionsDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list PortApiOptions
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic PortApiOptionsStatic => SwcInternalBehaviorStatic.PortApiOptions ?? (SwcInternalBehaviorStatic.PortApiOptions =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("PortApiOptions"));

        /// <summary>
        /// Descriptor for the association list Runnables
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRunnableEntity> Runnables { get {
			// Same lazy creation as the other lists, with RunnableEntity as the concrete element
			// type.
			runnablesDescriptor = runnablesDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IRunnableEntity, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RunnableEntity>();
         		// Only the first read of Runnables enters this block, which also covers the extra
         		// setup step below.
         		if (!runnablesDescriptor.IsInitialized)
                {
					// New runnables are owned by this element and get a default name built from
					// the base text Runnable.
					runnablesDescriptor.Initialize(this, RunnablesStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.RunnableEntity(ElementNameHelper.CreateNewDefaultName(this,"Runnable"), this), true, 0, 255);
					// Placed after Initialize and inside the guard, so the extra setup runs once,
					// on a descriptor that is already bound; outside the guard it would run again
					// on every read.
					RunnablesCustomDescriptor(runnablesDescriptor);
				}
			// Returns the cached runnables descriptor with its extra setting applied.
			return runnablesDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list Runnables
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic RunnablesStatic => SwcInternalBehaviorStatic.Runnables ?? (SwcInternalBehaviorStatic.Runnables =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("Runnables"));

		/// <summary>
		/// Adjusts the runnables descriptor after its standard setup; it is called only from the
		/// Runnables getter during the first initialization.
		/// </summary>
		private void RunnablesCustomDescriptor(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<IRunnableEntity, RunnableEntity> descriptor)
		{
			// Turns on default sorting for the runnables list; no other descriptor in this class
			// sets this flag.
			descriptor.IsDefaultSorting = true;
		}

        /// <summary>
        /// Descriptor for the association list ServiceDependencys
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcServiceDependency> ServiceDependencys { get {
			// Lazily creates the descriptor for the service dependency list, with
			// SwcServiceDependency as the concrete type.
			serviceDependencysDescriptor = serviceDependencysDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ISwcServiceDependency, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcServiceDependency>();
         		// Binding happens once; later reads skip straight to the return.
         		if (!serviceDependencysDescriptor.IsInitialized)
                {
					// New service dependencies are owned by this element and named from the base
					// text ServiceDependency.
					serviceDependencysDescriptor.Initialize(this, ServiceDependencysStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcServiceDependency(ElementNameHelper.CreateNewDefaultName(this,"ServiceDependency"), this), true, 0, 255);
				}
			// Returns the cached service dependency descriptor.
			return serviceDependencysDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list ServiceDependencys
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic ServiceDependencysStatic => SwcInternalBehaviorStatic.ServiceDependencys ?? (SwcInternalBehaviorStatic.ServiceDependencys =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("ServiceDependencys"));

        /// <summary>
        /// Descriptor for the association list SharedParameters
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype> SharedParameters { get {
			// Uses the same element type as PerInstanceParameters but its own field, so the two
			// lists stay separate.
			sharedParametersDescriptor = sharedParametersDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.IParameterDataPrototype, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototype>();
         		// One-time binding guard, as for the other lists.
         		if (!sharedParametersDescriptor.IsInitialized)
                {
					// Bound to SharedParametersStatic rather than PerInstanceParametersStatic, and
					// new items are named from SharedParameter, so shared and per-instance
					// parameters keep distinct static descriptors and default names.
					sharedParametersDescriptor.Initialize(this, SharedParametersStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype.ParameterDataPrototype(ElementNameHelper.CreateNewDefaultName(this,"SharedParameter"), this), true, 0, 255);
				}
			// Returns the cached shared parameter descriptor.
			return sharedParametersDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list SharedParameters
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic SharedParametersStatic => SwcInternalBehaviorStatic.SharedParameters ?? (SwcInternalBehaviorStatic.SharedParameters =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("SharedParameters"));

        /// <summary>
        /// Descriptor for the primitive SupportsMultipleInstantiation
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptor<global::System.Nullable<bool>> SupportsMultipleInstantiation { get {
			// A primitive descriptor holds a nullable bool, so null is a possible value beside
			// true and false.
			supportsMultipleInstantiationDescriptor = supportsMultipleInstantiationDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptor<global::System.Nullable<bool>>();
         		// As with the lists, the descriptor is bound only on its first read.
         		if (!supportsMultipleInstantiationDescriptor.IsInitialized)
                {
					// No factory is passed because a primitive value needs no element to be
					// created; the flags true and false are the same pair the VariationPoint
					// descriptor receives.
					supportsMultipleInstantiationDescriptor.Initialize(this, SupportsMultipleInstantiationStatic, true, false);
				}
			// Returns the cached primitive descriptor.
			return supportsMultipleInstantiationDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the primitive SupportsMultipleInstantiation
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPrimitiveDescriptorStatic SupportsMultipleInstantiationStatic => SwcInternalBehaviorStatic.SupportsMultipleInstantiation ?? (SwcInternalBehaviorStatic.SupportsMultipleInstantiation =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PrimitiveDescriptorStatic("SupportsMultipleInstantiation"));

        /// <summary>
        /// Descriptor for the association list VariationPointProxys
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IVariationPointProxy> VariationPointProxys { get {
			// Lazily creates the descriptor for the variation point proxy list, with
			// VariationPointProxy as the concrete type.
			variationPointProxysDescriptor = variationPointProxysDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateableListDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.IVariationPointProxy, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy>();
         		// One-time binding guard for the proxy list.
         		if (!variationPointProxysDescriptor.IsInitialized)
                {
					// New proxies are owned by this element and named from the base text
					// VariationPointProxy.
					variationPointProxysDescriptor.Initialize(this, VariationPointProxysStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxy(ElementNameHelper.CreateNewDefaultName(this,"VariationPointProxy"), this), true, 0, 255);
				}
			// Returns the cached proxy list descriptor.
			return variationPointProxysDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the association list VariationPointProxys
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IListDescriptorStatic VariationPointProxysStatic => SwcInternalBehaviorStatic.VariationPointProxys ?? (SwcInternalBehaviorStatic.VariationPointProxys =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ListDescriptorStatic("VariationPointProxys"));

        /// <summary>
        /// Descriptor for the property VariationPoint
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
        public global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.ICreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint> VariationPoint { get {
			// A single property descriptor rather than a list, with VariationPoint as the concrete
			// type it creates.
			variationPointDescriptor = variationPointDescriptor ?? new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.CreateablePropertyDescriptor<global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IVariationPoint, global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint>();
         		// The property descriptor follows the same one-time binding rule as the lists.
         		if (!variationPointDescriptor.IsInitialized)
                {
					// The factory builds a VariationPoint from its owner alone, with no default
					// name, and the flags true and false replace the list arguments used above.
					variationPointDescriptor.Initialize(this, VariationPointStatic, () => new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.VariationPoint(this), true, false);
				}
			// Returns the cached VariationPoint descriptor.
			return variationPointDescriptor;
        } }
        /// <summary>
        /// Static descriptor for the property VariationPoint
        /// </summary>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public static global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.IPropertyDescriptorStatic VariationPointStatic => SwcInternalBehaviorStatic.VariationPoint ?? (SwcInternalBehaviorStatic.VariationPoint =  new global::torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors.PropertyDescriptorStatic("VariationPoint"));



        #endregion Additional Descriptors
		#region split support
		/// <summary>
		/// Returns all splittable members (<see cref="ISplittable">ISplittables</see>) of this <see cref="BaseElement">element</see>.
		/// </summary>
		/// <returns>All splittable members.</returns>
		public override IEnumerable<ISplittable> GetSplittables()
		{
			// Because this method is an iterator, the check runs on the first MoveNext rather than
			// when GetSplittables is called; an element that is not splittable yields nothing, not
			// even its base class members.
			if (!IsSplitable)
			{
				// Ends the sequence at once, so the base class walk below is skipped as well.
				yield break;
			}
			// Don't forget the base classes
			foreach (var split in base.GetSplittables())
			{
				// Base class splittables come first, so consumers see inherited members before the
				// lists of this class.
				yield return split;
			}
			// The lists follow in alphabetical order of their names; adding a list where its name
			// falls keeps that pattern.
			foreach(var item in ArTypedPerInstanceMemorys)
			{
				yield return item;
			}
			foreach(var item in Events)
			{
				yield return item;
			}
			foreach(var item in ExclusiveAreaPolicys)
			{
				yield return item;
			}
			foreach(var item in ExplicitInterRunnableVariables)
			{
				yield return item;
			}
			foreach(var item in ImplicitInterRunnableVariables)
			{
				yield return item;
			}
			foreach(var item in IncludedDataTypeSets)
			{
				yield return item;
			}
			foreach(var item in IncludedModeDeclarationGroupSets)
			{
				yield return item;
			}
			foreach(var item in InstantiationDataDefPropss)
			{
				yield return item;
			}
			foreach(var item in PerInstanceMemorys)
			{
				yield return item;
			}
			// This list and the later ones in this class are read through their lazy getters, so
			// enumerating this far creates and binds any of those descriptors that had not yet
			// been read.
			foreach(var item in PerInstanceParameters)
			{
				yield return item;
			}
			foreach(var item in PortApiOptions)
			{
				yield return item;
			}
			// The runnables come from the descriptor that has default sorting turned on when it is
			// first set up.
			foreach(var item in Runnables)
			{
				yield return item;
			}
			foreach(var item in ServiceDependencys)
			{
				yield return item;
			}
			foreach(var item in SharedParameters)
			{
				yield return item;
			}
			// The final list; the VariationPoint property and the SupportsMultipleInstantiation
			// primitive are not lists and are not yielded here.
			foreach(var item in VariationPointProxys)
			{
				yield return item;
			}
		}
		#endregion split support

		#region IBaseElement
		/// <inheritdoc/>
		[global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
		public override global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.BaseElement  CreateElementForCopy(global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.IBaseElement newOwner, global::torneTec.ZalmeRa.DomainModel.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Hands the source element, the new owner and the copy protocol to the constructor, so
			// a copy made through the base type still has the concrete SwcInternalBehavior type.
			return new global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.SwcInternalBehavior(this, newOwner, copyProtocol);
        }
		#endregion IBaseElement
	}
}
