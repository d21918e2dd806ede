#pragma warning disable 1591

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using System.Linq;
using System;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
   /// PortPrototype
   /// Port of a port interface. Specialisation has to be defined in derived classes.

   public abstract partial class PortPrototype : Identifiable, ISupportsDependencyDeletion
      , IEntityId, IObjectReferedObserver , IPortPrototype , IAbstractPrototype
      , IIdentifiable , IAmANamespace , IBaseElement , ICloneableEntity , IContainsIcons
      , AsamHdo.AdminData.IHasAdminData , IMultilanguageReferrable , IReferrable
      , System.IComparable<IReferrable> , IAmNamedUniquely , IARObject
      , IEntityInRootAutosar , GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes.IReferrableRef , IObjectRefs
      , GenericStructure.LifeCycles.LifeCycleInfoSubtypes.ILcObjectRef
      , GenericStructure.LifeCycles.LifeCycleInfoSubtypes.IUseInsteadRefs , IFirstElementRefs , ISecondElementRefs
      , AsamHdo.SpecialData.SdgContentsSubtypes.ISdxRef , Documentation.TextModel.XrefSubtypes.IReferrableRef
      , ECUCDescriptionTemplate.EcucReferenceValueSubtypes.IValueRef , ISplitCarrier
      , ISplittable , GenericStructure.GeneralTemplateClasses.CollectionSubtypes.IElementRefs
      , GenericStructure.GeneralTemplateClasses.CollectionSubtypes.ISourceElementRefs
      , GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.IContextElementRef
      , GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes.ITargetRef
      , GenericStructure.DocumentationOnM1.DocumentationContextSubtypes.IIdentifiableRef
      , CommonStructure.FlatMap.AliasNameAssignmentSubtypes.IIdentifiableRef
      , StandardizationTemplate.BlueprintMappingSubtypes.IDerivedObjectRef
      , AdaptivePlatform.General.ArtifactLocatorSubtypes.IRepresentedModelElementRef
   {

      /// <summary>
      /// Returns the SenderComSpec that is associated with the specified DataElementPrototype, comspec can be derived from QueuedSenderComSpec or NonquqeuedSenderComSpec. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The parameter interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IParameterProvideComSpec that refers to the specified parameter interface element. May return null if no such ComSpec exists.</returns>
      public IParameterProvideComSpec GetParameterSenderComSpec(IParameterDataPrototype interfaceElement)
      {
         // Lookup matches by reference identity on ParameterRef.Value and returns the first hit.
         // Duplicates after the first are ignored. A null element matches a spec whose reference
         // is unset.
         if (this.GetProvidedComSpecs() != null)
            return this.GetProvidedComSpecs().OfType<IParameterProvideComSpec>().FirstOrDefault(i => i.ParameterRef.Value == interfaceElement);

         return null;
      }

      /// <summary>
      /// Creates or returns the SenderComSpec that is associated with the specified IParameterDataPrototype.
      /// </summary>
      /// <param name="interfaceElement">The parameter interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IParameterProvideComSpec that refers to the specified parameter interface element.</returns>
      public IParameterProvideComSpec CreateOrGetParameterProvideComSpec(IParameterDataPrototype interfaceElement)
      {
         // Find-first keeps repeated calls from adding duplicates for the same parameter.
         IParameterProvideComSpec provideComSpec = this.GetParameterSenderComSpec(interfaceElement);
         if (provideComSpec == null)
         {
            // If the port has no provided com spec set, nothing is created and null is returned,
            // even though the name promises a spec.
            if (this.GetProvidedComSpecs() != null)
            {
               provideComSpec = this.GetProvidedComSpecs().AddNewParameterProvideComSpec(true);
               // The reference is set right after creation, so the new spec becomes findable by
               // the lookup above.
               provideComSpec.ParameterRef.Set(interfaceElement, null, null);
            }
         }

         return provideComSpec;
      }

      /// <summary>
      /// Returns the NvDataSenderComSpec that is associated with the specified DataElementPrototype. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The Nv interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The INvProvideComSpec that refers to the specified nv interface element. May return null if no such ComSpec exists.</returns>
      public INvProvideComSpec GetNvProvideComSpec(IVariableDataPrototype interfaceElement)
      {
         if (this.GetProvidedComSpecs() != null)
         {
            return this.GetProvidedComSpecs().OfType<INvProvideComSpec>().FirstOrDefault(i => i.VariableRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Creates or returns the NvDataSenderComSpec that is associated with the specified DataElementPrototype. 
      /// </summary>
      /// <param name="interfaceElement">The Nv interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The INvProvideComSpec that refers to the specified Nv interface element.</returns>
      public INvProvideComSpec CreateOrGetNvProvideComSpec(IVariableDataPrototype interfaceElement)
      {
         // A second call with the same element returns the spec created by the first, because the
         // lookup keys on VariableRef.
         INvProvideComSpec provideComSpec = this.GetNvProvideComSpec(interfaceElement);
         if (provideComSpec == null)
         {
            // Without a provided set, this returns null instead of creating a spec.
            if (this.GetProvidedComSpecs() != null)
            {
               provideComSpec = this.GetProvidedComSpecs().AddNewNvProvideComSpec(true);
               provideComSpec.VariableRef.Set(interfaceElement, null, null);
            }
         }

         return provideComSpec;
      }

      /// <summary>
      /// Returns the IClientComSpec that refers to the specified client server operation. May return null if no ClientComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The client server operation which is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified client server operation. May return null if no such ClientComSpec exists.</returns>
      public IClientComSpec GetClientComSpec(IClientServerOperation interfaceElement)
      {
         // Client specs live in the required set. Only IClientComSpec entries whose OperationRef
         // equals the element count.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<IClientComSpec>().FirstOrDefault(i => i.OperationRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Returns the IClientComSpec that refers to the specified adaptive getter. May return null if no ClientComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The adaptive platform IField which getter is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified adaptive platorm IField. May return null if no such ClientComSpec exists.</returns>
      public IClientComSpec GetAdaptiveGetterClientComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // The getter lookup compares GetterRef only. A client spec that refers to the same field
         // through SetterRef is not found here.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<IClientComSpec>().FirstOrDefault(i => i.GetterRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Returns the IClientComSpec that refers to the specified adaptive setter. May return null if no ClientComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The adaptive platform IField which setter is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified adaptive platform IField. May return null if no such ClientComSpec exists.</returns>
      public IClientComSpec GetAdaptiveSetterClientComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // The setter lookup compares SetterRef only, so getter and setter of one field are kept
         // in separate client specs.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<IClientComSpec>().FirstOrDefault(i => i.SetterRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Creates or returns the IClientComSpec that refers to the specified client server operation. 
      /// </summary>
      /// <param name="interfaceElement">The client server operation which is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified client server operation.</returns>
      public IClientComSpec CreateOrGetClientComSpec(IClientServerOperation interfaceElement)
      {
         // Lookup by OperationRef comes first, so only one client spec per operation is created
         // through this method.
         IClientComSpec clientComSpec = this.GetClientComSpec(interfaceElement);
         if (clientComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               clientComSpec = this.GetRequiredComSpecs().AddNewClientComSpec(true);
               clientComSpec.OperationRef.Set(interfaceElement, null, null);
            }
         }

         return clientComSpec;
      }

      /// <summary>
      /// Creates or returns the IClientComSpec that refers to the specified adaptive getter. 
      /// </summary>
      /// <param name="interfaceElement">The adaptive platform IField which getter is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified adaptive platorm IField.</returns>
      public IClientComSpec CreateOrGetAdaptiveGetterClientComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // A new spec is added only when no client spec has this field as getter. A setter-only
         // spec for the same field does not count.
         IClientComSpec clientComSpec = this.GetAdaptiveGetterClientComSpec(interfaceElement);
         if (clientComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               clientComSpec = this.GetRequiredComSpecs().AddNewClientComSpec(true);
               clientComSpec.GetterRef.Set(interfaceElement, null, null);
            }
         }

         return clientComSpec;
      }

      /// <summary>
      /// Creates or returns the IClientComSpec that refers to the specified adaptive setter. 
      /// </summary>
      /// <param name="interfaceElement">The adaptive platform IField which setter is referenced by a ClientComSpec.</param>
      /// <returns> The IClientComSpec that refers to the specified adaptive platorm IField.</returns>
      public IClientComSpec CreateOrGetAdaptiveSetterClientComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // The setter counterpart of the getter method: one spec per field on the setter side,
         // with null returned when the required set is absent.
         IClientComSpec clientComSpec = this.GetAdaptiveSetterClientComSpec(interfaceElement);
         if (clientComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               clientComSpec = this.GetRequiredComSpecs().AddNewClientComSpec(true);
               clientComSpec.SetterRef.Set(interfaceElement, null, null);
            }
         }

         return clientComSpec;
      }


      /// <summary>
      /// Returns the ReceiverComSpec that is associated with the specified DataElementPrototype. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The vriable interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IReceiverComSpec that refers to the specified variable interface element. May return null if no such ComSpec exists.</returns>
      public IReceiverComSpec GetReceiverComSpec(IVariableDataPrototype interfaceElement)
      {
         // This matches any receiver kind, queued or non-queued, on DataElementRef.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<IReceiverComSpec>().FirstOrDefault(i => i.DataElementRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Returns the ReceiverComSpec that is associated with the specified DataElementPrototype. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The Adaptive Platform Field which is referenced by a ComSpec.</param>
      /// <returns>The IReceiverComSpec that refers to the specified IField interface element. May return null if no such ComSpec exists.</returns>
      public IReceiverComSpec GetReceiverComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // The field overload shares the DataElementRef comparison with the variable overload, so
         // fields and variables are looked up through the same reference.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<IReceiverComSpec>().FirstOrDefault(i => i.DataElementRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Creates or returns the IQueuedReceiverComSpec that refers to the specified Adaptive Platform Field.
      /// </summary>
      /// <param name="interfaceElement">The Adaptive Platform Field which is referenced by a ComSpec.</param>
      /// <returns>The IQueuedReceiverComSpec that refers to the specified IField interface element.</returns>
      public IQueuedReceiverComSpec CreateOrGetQueuedReceiverComSpec(AdaptivePlatform.ApplicationDesign.PortInterface.IField interfaceElement)
      {
         // The "as" cast turns an existing spec of the other kind into null. A field that already
         // has a non-queued receiver spec therefore gets an additional queued one, not the
         // existing one.
         var receiverComSpec = this.GetReceiverComSpec(interfaceElement) as IQueuedReceiverComSpec;
         if (receiverComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               receiverComSpec = this.GetRequiredComSpecs().AddNewQueuedReceiverComSpec(true);
               // This call passes no extra arguments, unlike the Set(element, null, null) calls
               // used for parameter, nv and client specs.
               receiverComSpec.DataElementRef.Set(interfaceElement);
            }
         }
         return receiverComSpec;
      }

      /// <summary>
      /// Creates or returns the IReceiverComSpec that refers to the specified DataElementPrototype. 
      /// </summary>
      /// <param name="interfaceElement">The variable interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IReceiverComSpec that refers to the specified variable interface element.</returns>
      public INonqueuedReceiverComSpec CreateOrGetNonqueuedReceiverComSpec(IVariableDataPrototype interfaceElement)
      {
         // The same cast rule applies here. An existing queued spec for this element is not
         // returned, and a non-queued spec is added next to it.
         var receiverComSpec = this.GetReceiverComSpec(interfaceElement) as INonqueuedReceiverComSpec;
         if (receiverComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               receiverComSpec = this.GetRequiredComSpecs().AddNewNonqueuedReceiverComSpec(true);
               receiverComSpec.DataElementRef.Set(interfaceElement);
            }

         }
         return receiverComSpec;
      }

      /// <summary>
      /// Creates or returns the IReceiverComSpec that refers to the specified DataElementPrototype. 
      /// </summary>
      /// <param name="interfaceElement">The variable interface element (DataElementPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IReceiverComSpec that refers to the specified variable interface element.</returns>
      public IQueuedReceiverComSpec CreateOrGetQueuedReceiverComSpec(IVariableDataPrototype interfaceElement)
      {
         // An existing non-queued spec for the element yields null through the cast, so a queued
         // spec is added beside it.
         var receiverComSpec = this.GetReceiverComSpec(interfaceElement) as IQueuedReceiverComSpec;
         if (receiverComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               receiverComSpec = this.GetRequiredComSpecs().AddNewQueuedReceiverComSpec(true);
               receiverComSpec.DataElementRef.Set(interfaceElement);
            }
         }
         return receiverComSpec;
      }

      /// <summary>
      /// Returns the IParameterRequireComSpec that is associated with the specified IParameterDataPrototype. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The parameter interface element (ParameterDataPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IParameterRequireComSpec that refers to the specified parameter interface element. May return null if no such ComSpec exists.</returns>
      public IParameterRequireComSpec GetParameterReceiverComSpec(IParameterDataPrototype interfaceElement)
      {
         // Parameter require specs are matched on ParameterRef, and the first match wins.
         if (this.GetRequiredComSpecs() != null)
            return this.GetRequiredComSpecs().OfType<IParameterRequireComSpec>().FirstOrDefault(i => i.ParameterRef.Value == interfaceElement);

         return null;
      }

      /// <summary>
      /// Creates or returns the IParameterRequireComSpec that is associated with the specified IParameterDataPrototype.
      /// </summary>
      /// <param name="interfaceElement">The parameter interface element (ParameterDataPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The IParameterRequireComSpec that refers to the specified parameter interface element.</returns>
      public IParameterRequireComSpec CreateOrGetParameterReceiverComSpec(IParameterDataPrototype interfaceElement)
      {
         // Reuses an existing require spec for the parameter, so repeated calls stay idempotent.
         IParameterRequireComSpec requireComSpec = this.GetParameterReceiverComSpec(interfaceElement);
         if (requireComSpec == null)
         {
            // A port without a required set yields null here instead of a new spec.
            if (this.GetRequiredComSpecs() != null)
            {
               requireComSpec = this.GetRequiredComSpecs().AddNewParameterRequireComSpec(true);
               requireComSpec.ParameterRef.Set(interfaceElement, null, null);
            }
         }

         return requireComSpec;
      }

      /// <summary>
      /// Returns the INvRequireComSpec that is associated with the specified IVariableDataPrototype. May return null if no ComSpec exists.
      /// </summary>
      /// <param name="interfaceElement">The nv interface element (variableDataPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The INvRequireComSpec that refers to the specified nv interface element. May return null if no such ComSpec exists.</returns>
      public INvRequireComSpec GetNvRequireComSpec(IVariableDataPrototype interfaceElement)
      {
         // Nv require specs are matched on VariableRef, and other spec kinds in the set are
         // skipped by OfType.
         if (this.GetRequiredComSpecs() != null)
         {
            return this.GetRequiredComSpecs().OfType<INvRequireComSpec>().FirstOrDefault(i => i.VariableRef.Value == interfaceElement);
         }

         return null;
      }

      /// <summary>
      /// Creates or returns the INvRequireComSpec that is associated with the specified IVariableDataPrototype.
      /// </summary>
      /// <param name="interfaceElement">The nv interface element (variableDataPrototype) which is referenced by a ComSpec.</param>
      /// <returns>The INvRequireComSpec that refers to the specified nv interface element.</returns>
      public INvRequireComSpec CreateOrGetNvRequireComSpec(IVariableDataPrototype interfaceElement)
      {
         // Creation happens only when the lookup finds nothing and a required set exists.
         // Otherwise the found spec or null is returned.
         INvRequireComSpec requireComSpec = this.GetNvRequireComSpec(interfaceElement);
         if (requireComSpec == null)
         {
            if (this.GetRequiredComSpecs() != null)
            {
               requireComSpec = this.GetRequiredComSpecs().AddNewNvRequireComSpec(true);
               requireComSpec.VariableRef.Set(interfaceElement, null, null);
            }
         }

         return requireComSpec;
      }

      // Swaps a queued sender spec for a non-queued one that keeps the shared properties. The
      // source must be owned by this port, otherwise an ArgumentException is thrown and nothing
      // changes.
      public INonqueuedSenderComSpec QueuedToNonQueuedSenderComSpec(IQueuedSenderComSpec source)
      {
         if (source.Owner != (IBaseElement)this)
            throw new ArgumentException("source com spec must be part of this port", nameof(source));

         // Unlike the CreateOrGet methods, the provided set is not null-checked here, so the port
         // is expected to have one whenever it owns the source.
         NonqueuedSenderComSpec target = (NonqueuedSenderComSpec)this.GetProvidedComSpecs().AddNewNonqueuedSenderComSpec(false);
         target.CopyCommonPropertiesFrom(source);

         // The source is removed only after its properties are copied, so the port never holds
         // both specs once this method returns.
         source.Delete();
         return target;
      }

      // This is the reverse of QueuedToNonQueuedSenderComSpec and follows the same rules:
      // ownership is checked first, the target is copied from the live source, and then the source
      // is deleted.
      public IQueuedSenderComSpec NonqueuedToQueuedSenderComSpec(INonqueuedSenderComSpec source)
      {
         if (source.Owner != (IBaseElement)this)
            throw new ArgumentException("source com spec must be part of this port", nameof(source));

         QueuedSenderComSpec target = (QueuedSenderComSpec)this.GetProvidedComSpecs().AddNewQueuedSenderComSpec(false);
         target.CopyCommonPropertiesFrom(source);

         source.Delete();
         return target;
      }

      // Conversion only accepts a com spec this port already owns; a foreign one raises
      // ArgumentException before anything is added. The replacement is created and filled before
      // the source is deleted, so CopyCommonPropertiesFrom still reads a live source. Reversing
      // those steps would copy from a deleted element.
      public INonqueuedReceiverComSpec QueuedToNonQueuedReceiverComSpec(IQueuedReceiverComSpec source)
      {
         if (source.Owner != (IBaseElement)this)
            throw new ArgumentException("source com spec must be part of this port", nameof(source));

         // The cast to the concrete NonqueuedReceiverComSpec is needed because
         // CopyCommonPropertiesFrom is called on the class, not on the interface returned by
         // AddNewNonqueuedReceiverComSpec. Only properties shared by both kinds carry over, and
         // queue-specific ones are dropped.
         NonqueuedReceiverComSpec target = (NonqueuedReceiverComSpec)this.GetRequiredComSpecs().AddNewNonqueuedReceiverComSpec(false);
         target.CopyCommonPropertiesFrom(source);

         // Deleting the source leaves one receiver spec in the required set, now of the other
         // kind, and the caller must use the returned target from here on.
         source.Delete();
         return target;
      }

      // This is the reverse of QueuedToNonQueuedReceiverComSpec. Only common properties survive,
      // so the new queued spec starts with its own defaults for anything queue-specific.
      public IQueuedReceiverComSpec NonqueuedToQueuedReceiverComSpec(INonqueuedReceiverComSpec source)
      {
         if (source.Owner != (IBaseElement)this)
            throw new ArgumentException("source com spec must be part of this port", nameof(source));

         QueuedReceiverComSpec target = (QueuedReceiverComSpec)this.GetRequiredComSpecs().AddNewQueuedReceiverComSpec(false);
         target.CopyCommonPropertiesFrom(source);

         source.Delete();
         return target;
      }

   }
}
#pragma warning restore 1591
