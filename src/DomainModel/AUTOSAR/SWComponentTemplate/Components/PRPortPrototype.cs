namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
  using torneTec.ZalmeRa.Core;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.DiagnosticExtract.InstanceRefs;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ImplicitCommunicationBehavior;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
  using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate;
  using DomainModelInterfaceLayerExceptions = torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
  using DomainModelExceptions = torneTec.ZalmeRa.DomainModel.Exceptions;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
  using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
  using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;
  using System;
  using System.CodeDom.Compiler;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Runtime.Serialization;
  using System.Xml;
  using System.Xml.Linq;
  using Messages = SoftwareSystems.Messages;

  [ContextID(101, 700, 406)]
  [DataContract(IsReference = true)]
  public class PRPortPrototype : PortPrototype, IPRPortPrototype
  {
    #region Fields

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
    private ARPropertyDescriptor<PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref> providedRequiredInterfaceTrefDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private ProvidedComSpecsDescriptor providedComSpecsDescriptor;

    [GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private RequiredComSpecsDescriptor requiredComSpecsDescriptor;

    #endregion
    #region Constructors

    [GeneratedCode("AR", "")]
    public PRPortPrototype(BaseElement owner)
      : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Default name of a <see cref="PRPortPrototype"/>
    /// </summary>
    [GeneratedCode("AR", "")]
    static private string DefaultName
    {
      get
      {
        var str = "PRPortPrototype";
        GetDefaultName(ref str);
        return str;
      }
    }

    static private void GetDefaultName(ref string defaultName)
    {
      defaultName = "PRPort";
    }

    [GeneratedCode("AR", "")]
    public PRPortPrototype(string name, BaseElement owner)
      : base(name, owner)
    {
    }

    [GeneratedCode("AR", "")]
    protected PRPortPrototype(PRPortPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
      : base(source, newOwner, copyProtocol)
    {
    }

    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new PRPortPrototype(this, newOwner, copyProtocol);
    }

    #endregion
    #region Properties

    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref> ProvidedRequiredInterfaceTref
    {
      get
      {
        providedRequiredInterfaceTrefDescriptor = providedRequiredInterfaceTrefDescriptor ?? new ARPropertyDescriptor<PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref>();
        if (!providedRequiredInterfaceTrefDescriptor.IsInitialized)
        {
          providedRequiredInterfaceTrefDescriptor.Initialize(this, ProvidedRequiredInterfaceTrefStatic, true, false, false, false, null, null);
        }
        return providedRequiredInterfaceTrefDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ProvidedRequiredInterfaceTrefStatic
    {
      get
      {
        var result = PRPortPrototypeStatic.ProvidedRequiredInterfaceTref;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("ProvidedRequiredInterfaceTref");
          PRPortPrototypeStatic.ProvidedRequiredInterfaceTref = result;
        }
        return result;
      }
    }

    [GeneratedCode("AR", "")]
    public AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor ProvidedComSpecs
    {
      get
      {
        providedComSpecsDescriptor = providedComSpecsDescriptor ?? new ProvidedComSpecsDescriptor();
        if (!providedComSpecsDescriptor.IsInitialized)
        {
          providedComSpecsDescriptor.Initialize(this, ProvidedComSpecsStatic, true, 0, 255, false, null, null, null);
        }
        return providedComSpecsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic ProvidedComSpecsStatic
    {
      get
      {
        var result = PRPortPrototypeStatic.ProvidedComSpecs;
        if (result == null)
        {
          result = new ListDescriptorStatic("ProvidedComSpecs");
          PRPortPrototypeStatic.ProvidedComSpecs = result;
        }
        return result;
      }
    }

    [GeneratedCode("AR", "")]
    public AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor RequiredComSpecs
    {
      get
      {
        requiredComSpecsDescriptor = requiredComSpecsDescriptor ?? new RequiredComSpecsDescriptor();
        if (!requiredComSpecsDescriptor.IsInitialized)
        {
          requiredComSpecsDescriptor.Initialize(this, RequiredComSpecsStatic, true, 0, 255, false, null, null, null);
        }
        return requiredComSpecsDescriptor;
      }
    }

    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic RequiredComSpecsStatic
    {
      get
      {
        var result = PRPortPrototypeStatic.RequiredComSpecs;
        if (result == null)
        {
          result = new ListDescriptorStatic("RequiredComSpecs");
          PRPortPrototypeStatic.RequiredComSpecs = result;
        }
        return result;
      }
    }

    #endregion
    #region Methods

    internal override ElementCheckResult CheckSetInterface(Type type, IPortInterface iface)
    {
      var result = this.ProvidedRequiredInterfaceTref.CheckSet((PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref) iface);
      if (!result)
      {
        return result;
      }
      return result & ((SwComponentType) this.Owner).CheckSetInterfaceForPRPort(type, iface);
    }

    public override ElementCheckResult TrySetInterface(IPortInterface value, bool suppressUserConfirmation = false)
    {
      var result = CheckSetInterface(value);
      if (!result)
      {
        return result;
      }

      var tref = value as PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref;
      if ((value != null) && (tref == null))
      {
        return new ElementCheckResult(Messages.SoftwareSystemsMessages.UnableToCastTypeMessage, () => new DomainModelInterfaceLayerExceptions.UnableToCastTypeException());
      }
      return TrySetInterfaceCleanup(tref, suppressUserConfirmation);
    }

    private ElementCheckResult TrySetInterfaceCleanup(PRPortPrototypeSubtypes.IProvidedRequiredInterfaceTref newTypeTref, bool suppressUserConfirmation)
    {
      var elementsToCleanup = this.GetComSpecsToCleanup(newTypeTref)
        .Concat(this.GetVariableAccessesToCleanup(newTypeTref))
        .Concat(this.GetParameterAccessesToCleanup(newTypeTref))
        .Concat(this.GetModeSwitchPointsToCleanup(newTypeTref))
        .Concat(this.GetServerCallPointsToCleanup(newTypeTref))
        .Concat(this.GetModeIrefsToCleanup(newTypeTref))
        .Concat(this.GetExternalTriggeringPointsToCleanup(newTypeTref))
        .Concat(this.GetModeAccessPointsToCleanup(newTypeTref));
      var res = this.GetProject().DeleteElementsForComfortableAccess(elementsToCleanup, suppressUserConfirmation ? DeletionConfirmationMode.NoUserInteraction : DeletionConfirmationMode.UserAsksForEachSingleReference);
      if (res)
      {
        return this.ProvidedRequiredInterfaceTref.TrySet(newTypeTref);
      }
      return new ElementCheckResult(Messages.SoftwareSystemsMessages.UserCanceledOperationMessage, () => new DomainModelExceptions.UserCanceledOperationException());
    }

    private protected override IPortInterface GetInterfaceInternal()
    {
      return this.ProvidedRequiredInterfaceTref.ValueAs<IPortInterface>();
    }

    public override ElementCheckResult CheckInterface()
    {
      return CheckSetInterface(this.GetInterface());
    }

    public override ElementCheckResult CheckThis()
    {
      var result = ((ISwComponentType) this.Owner).CheckAddNewPRPort();
      if (!result)
      {
        return result;
      }

      return result & this.CheckSetInterface(this.GetInterface());
    }

    public override AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor GetProvidedComSpecs()
    {
      return this.ProvidedComSpecs;
    }

    public override AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor GetRequiredComSpecs()
    {
      return this.RequiredComSpecs;
    }

    /// <summary>
    /// Searches in the collection of provided ComSpecs (<see cref="NonqueuedSenderComSpec"/>) the object that owns the specified
    /// value (<see cref="VariableDataPrototype"/>) for the 'data element reference'.
    /// </summary>
    /// <param name="value">The <see cref="VariableDataPrototype"/> for the <see cref="SenderComSpec.DataElementRef"/>.</param>
    /// <returns>The found <see cref="NonqueuedSenderComSpec"/> within the provided ComSpecs.</returns>    
    public INonqueuedSenderComSpec GetNonqueuedSenderComSpec(IVariableDataPrototype value)
    {
      foreach (IPPortComSpec i in this.ProvidedComSpecs)
      {
        var nonqued = i as NonqueuedSenderComSpec;
        if (nonqued != null)
        {
          if (nonqued.DataElementRef.Value == value)
          {
            return nonqued;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Add a copy of the specified COM spec as provided COM spec to the port.
    /// </summary>
    /// <param name="comSpec">The port COM spec, which should be copied.</param>
    /// <param name="interfaceElement">An optional argument, which if specified will be used as the related interface element.</param>
    /// <returns>The new COM spec.</returns>
    public override IPPortComSpec AddProvidedComSpecCopy(IPPortComSpec comSpec, IARObject interfaceElement = null)
    {
      DoAssert.IfArgumentNull(comSpec, "comSpec");
      BaseElement.EvaluateResultForException(this.CheckIsWriteable());

      ICloneProtocol providedComSpecCloneProtocol = null;
      var newComSpec = (IPPortComSpec) ((ProvidedComSpecsDescriptor) this.ProvidedComSpecs).AddCopy(comSpec, ref providedComSpecCloneProtocol, false);

      using (TempElementMonitorStatic.TempElementCreation())
      {
        if (interfaceElement == null)
        {
          var relComSpec = comSpec.RelatedInterfaceElement() as IIdentifiable;
          var iRef = this.GetInterface();
          if (relComSpec != null && relComSpec.ShortName.Value != null && iRef != null)
          {
            interfaceElement = iRef.TryGetInterfaceElementByName(relComSpec.ShortName.Value);
          }
        }
      }

      if (interfaceElement != null)
      {
        newComSpec.TrySetRelatedInterfaceElement(interfaceElement);
      }

      return newComSpec;
    }

    /// <summary>
    /// Add a copy of the specified COM spec as required COM spec to the port.
    /// </summary>
    /// <param name="comSpec">The port COM spec, which should be copied.</param>
    /// <param name="interfaceElement">An optional argument, which if specified will be used as the related interface element.</param>
    /// <returns>The new  COM spec.</returns>
    public override IRPortComSpec AddRequiredComSpecCopy(IRPortComSpec comSpec, IARObject interfaceElement = null)
    {
      DoAssert.IfArgumentNull(comSpec, "comSpec");
      BaseElement.EvaluateResultForException(this.CheckIsWriteable());

      ICloneProtocol requiredComSpecCloneProtocol = null;
      var newComSpec = (RPortComSpec) ((RequiredComSpecsDescriptor) this.RequiredComSpecs).AddCopy(comSpec, ref requiredComSpecCloneProtocol, false);

      using (TempElementMonitorStatic.TempElementCreation())
      {
        if (interfaceElement == null)
        {
          var relComSpec = comSpec.RelatedInterfaceElement() as IIdentifiable;
          var iRef = this.GetInterface();
          if (relComSpec != null && relComSpec.ShortName.Value != null && iRef != null)
          {
            interfaceElement = iRef.TryGetInterfaceElementByName(relComSpec.ShortName.Value);
          }
        }
      }

      if (interfaceElement != null)
      {
        newComSpec.TrySetRelatedInterfaceElement(interfaceElement);
      }

      return newComSpec;
    }

    public override IEnumerable<IBaseElement> GetDeletionDependencies()
    {
      foreach (var dep in base.GetDeletionDependencies())
      {
        yield return dep;
      }

      foreach (var dep in this.ReferringEntities)
      {
        if (dep is IPModeGroupInAtomicSwcInstanceRef)
        {
          if (dep.Owner is IModeSwitchPoint)
          {
            yield return dep.Owner;
          }
        }
        else if (dep is IRModeGroupInAtomicSWCInstanceRef)
        {
          if (dep.Owner is IModeAccessPoint)
          {
            yield return dep.Owner;
          }
        }
        else if (dep is IRModeInAtomicSwcInstanceRef)
        {
          if (dep.Owner is IRTEEvent)
          {
            yield return dep;
          }
        }
        else if (dep is IROperationInAtomicSwcInstanceRef)
        {
          if (dep.Owner is IServerCallPoint)
          {
            yield return dep.Owner;
          }
        }
        else if (dep is IPassThroughSwConnector)
        {
          yield return dep;
        }
        else if (dep is IPPortInCompositionInstanceRef)
        {
          if (dep.Owner is IAssemblySwConnector || dep.Owner is IDelegationSwConnector)
          {
            yield return dep.Owner;
          }
        }
        else if (dep is IRPortInCompositionInstanceRef)
        {
          if (dep.Owner is IAssemblySwConnector || dep.Owner is IDelegationSwConnector)
          {
            yield return dep.Owner;
          }
        }
        else if (dep is IPTriggerInAtomicSwcTypeInstanceRef)
        {
          if (dep.Owner is IExternalTriggeringPoint)
          {
            yield return dep.Owner;
          }
        }
      }
    }

    /// <summary>
    /// Returns a list containing all splittables of this element.
    /// </summary>
    public override IEnumerable<ISplittable> GetSplittables()
    {
      if (!this.IsSplitable)
      {
        yield break;
      }

      foreach (var split in base.GetSplittables())
      {
        yield return split;
      }

      foreach (var i in this.ProvidedComSpecs)
      {
        yield return (ISplittable)i;
      }

      foreach (var i in this.RequiredComSpecs)
      {
        yield return (ISplittable)i;
      }
    }

    #endregion
    #region EntityReadProtocol
    [GeneratedCode("AR", "")]
    [DataContract]
    internal class ProvidedComSpecsDescriptor : ListDescriptor<IPPortComSpec, PPortComSpec>, AbstractProvidedPortPrototypeDescriptors.IProvidedComSpecsDescriptor
    {
      #region ICreateable Members

      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IFieldSenderComSpec),
            delegate ()
            {
              return this.AddNewFieldSenderComSpec();
            },
            this.CheckAddNewFieldSenderComSpec);
          yield return new CreationDelegate(typeof(IModeSwitchSenderComSpec),
            delegate ()
            {
              return this.AddNewModeSwitchSenderComSpec();
            },
            this.CheckAddNewModeSwitchSenderComSpec);
          yield return new CreationDelegate(typeof(INonqueuedSenderComSpec),
            delegate ()
            {
              return this.AddNewNonqueuedSenderComSpec();
            },
            this.CheckAddNewNonqueuedSenderComSpec);
          yield return new CreationDelegate(typeof(INvProvideComSpec),
            delegate ()
            {
              return this.AddNewNvProvideComSpec();
            },
            this.CheckAddNewNvProvideComSpec);
          yield return new CreationDelegate(typeof(IParameterProvideComSpec),
            delegate ()
            {
              return this.AddNewParameterProvideComSpec();
            },
            this.CheckAddNewParameterProvideComSpec);
          yield return new CreationDelegate(typeof(IQueuedSenderComSpec),
            delegate ()
            {
              return this.AddNewQueuedSenderComSpec();
            },
            this.CheckAddNewQueuedSenderComSpec);
          yield return new CreationDelegate(typeof(IServerComSpec),
            delegate ()
            {
              return this.AddNewServerComSpec();
            },
            this.CheckAddNewServerComSpec);
        }
      }

      #endregion

      [GeneratedCode("AR", "")]
      public IFieldSenderComSpec AddNewFieldSenderComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewFieldSenderComSpec(out IFieldSenderComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewFieldSenderComSpec(out IFieldSenderComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<FieldSenderComSpec, IFieldSenderComSpec>(() => new FieldSenderComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewFieldSenderComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewModeSwitchSenderComSpec(out IModeSwitchSenderComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewModeSwitchSenderComSpec(out IModeSwitchSenderComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ModeSwitchSenderComSpec, IModeSwitchSenderComSpec>(() => new ModeSwitchSenderComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewModeSwitchSenderComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewNonqueuedSenderComSpec(out INonqueuedSenderComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewNonqueuedSenderComSpec(out INonqueuedSenderComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<NonqueuedSenderComSpec, INonqueuedSenderComSpec>(() => new NonqueuedSenderComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewNonqueuedSenderComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public INvProvideComSpec AddNewNvProvideComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewNvProvideComSpec(out INvProvideComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewNvProvideComSpec(out INvProvideComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<NvProvideComSpec, INvProvideComSpec>(() => new NvProvideComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewNvProvideComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IParameterProvideComSpec AddNewParameterProvideComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewParameterProvideComSpec(out IParameterProvideComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewParameterProvideComSpec(out IParameterProvideComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ParameterProvideComSpec, IParameterProvideComSpec>(() => new ParameterProvideComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewParameterProvideComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IQueuedSenderComSpec AddNewQueuedSenderComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewQueuedSenderComSpec(out IQueuedSenderComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewQueuedSenderComSpec(out IQueuedSenderComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<QueuedSenderComSpec, IQueuedSenderComSpec>(() => new QueuedSenderComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewQueuedSenderComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IServerComSpec AddNewServerComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewServerComSpec(out IServerComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewServerComSpec(out IServerComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ServerComSpec, IServerComSpec>(() => new ServerComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewServerComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }
    }

    [GeneratedCode("AR", "")]
    [DataContract]
    internal class RequiredComSpecsDescriptor : ListDescriptor<IRPortComSpec, RPortComSpec>, AbstractRequiredPortPrototypeDescriptors.IRequiredComSpecsDescriptor
    {
      #region ICreateable Members

      [GeneratedCode("AR", "")]
      public override IEnumerable<ICreationDelegate> CreateableTypes
      {
        get
        {
          yield return new CreationDelegate(typeof(IClientComSpec),
            delegate ()
            {
              return this.AddNewClientComSpec();
            },
            this.CheckAddNewClientComSpec);
          yield return new CreationDelegate(typeof(IModeSwitchReceiverComSpec),
            delegate ()
            {
              return this.AddNewModeSwitchReceiverComSpec();
            },
            this.CheckAddNewModeSwitchReceiverComSpec);
          yield return new CreationDelegate(typeof(INonqueuedReceiverComSpec),
            delegate ()
            {
              return this.AddNewNonqueuedReceiverComSpec();
            },
            this.CheckAddNewNonqueuedReceiverComSpec);
          yield return new CreationDelegate(typeof(INvRequireComSpec),
            delegate ()
            {
              return this.AddNewNvRequireComSpec();
            },
            this.CheckAddNewNvRequireComSpec);
          yield return new CreationDelegate(typeof(IParameterRequireComSpec),
            delegate ()
            {
              return this.AddNewParameterRequireComSpec();
            },
            this.CheckAddNewParameterRequireComSpec);
          yield return new CreationDelegate(typeof(IPersistencyDataRequiredComSpec),
            delegate ()
            {
              return this.AddNewPersistencyDataRequiredComSpec();
            },
            this.CheckAddNewPersistencyDataRequiredComSpec);
          yield return new CreationDelegate(typeof(IQueuedReceiverComSpec),
            delegate ()
            {
              return this.AddNewQueuedReceiverComSpec();
            },
            this.CheckAddNewQueuedReceiverComSpec);
        }
      }

      #endregion

      [GeneratedCode("AR", "")]
      public IClientComSpec AddNewClientComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewClientComSpec(out IClientComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewClientComSpec(out IClientComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ClientComSpec, IClientComSpec>(() => new ClientComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewClientComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewModeSwitchReceiverComSpec(out IModeSwitchReceiverComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewModeSwitchReceiverComSpec(out IModeSwitchReceiverComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ModeSwitchReceiverComSpec, IModeSwitchReceiverComSpec>(() => new ModeSwitchReceiverComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewModeSwitchReceiverComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewNonqueuedReceiverComSpec(out INonqueuedReceiverComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewNonqueuedReceiverComSpec(out INonqueuedReceiverComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<NonqueuedReceiverComSpec, INonqueuedReceiverComSpec>(() => new NonqueuedReceiverComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewNonqueuedReceiverComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public INvRequireComSpec AddNewNvRequireComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewNvRequireComSpec(out INvRequireComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewNvRequireComSpec(out INvRequireComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<NvRequireComSpec, INvRequireComSpec>(() => new NvRequireComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewNvRequireComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IParameterRequireComSpec AddNewParameterRequireComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewParameterRequireComSpec(out IParameterRequireComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewParameterRequireComSpec(out IParameterRequireComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<ParameterRequireComSpec, IParameterRequireComSpec>(() => new ParameterRequireComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewParameterRequireComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewPersistencyDataRequiredComSpec(out IPersistencyDataRequiredComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewPersistencyDataRequiredComSpec(out IPersistencyDataRequiredComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<PersistencyDataRequiredComSpec, IPersistencyDataRequiredComSpec>(() => new PersistencyDataRequiredComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewPersistencyDataRequiredComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }

      [GeneratedCode("AR", "")]
      public IQueuedReceiverComSpec AddNewQueuedReceiverComSpec(bool configure = false)
      {
        BaseElement.EvaluateResultForException(this.TryAddNewQueuedReceiverComSpec(out IQueuedReceiverComSpec value, configure));
        return value;
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult TryAddNewQueuedReceiverComSpec(out IQueuedReceiverComSpec value, bool configure = false)
      {
        return this.TryAddNewGeneric<QueuedReceiverComSpec, IQueuedReceiverComSpec>(() => new QueuedReceiverComSpec(((PRPortPrototype) this.Owner)), null, out value, configure);
      }

      [GeneratedCode("AR", "")]
      public ElementCheckResult CheckAddNewQueuedReceiverComSpec()
      {
        return this.CheckAddNewGeneric(null);
      }
    }
    #endregion
    #region Read / Write

    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      clearNonSplits = protocol.HandleMainSplitCarrier(node, this);
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      XElement currentNode;

      // ProvidedComSpecs
      if ((currentNode = node.Element(node.Name.Namespace + "PROVIDED-COM-SPECS")) != null)
      {
        var dict = ReferrablesDictionary.InitializeSplittable(this.ProvidedComSpecs);
        int foundChild = 0;
        int currentIndex = 0;
        foreach (var child in currentNode.Elements())
        {
          switch (child.Name.LocalName)
          {
            case "FIELD-SENDER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(FieldSenderComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is FieldSenderComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewFieldSenderComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((FieldSenderComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "MODE-SWITCH-SENDER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ModeSwitchSenderComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ModeSwitchSenderComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewModeSwitchSenderComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((ModeSwitchSenderComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "NONQUEUED-SENDER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(NonqueuedSenderComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is NonqueuedSenderComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewNonqueuedSenderComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((NonqueuedSenderComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "NV-PROVIDE-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(NvProvideComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is NvProvideComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewNvProvideComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((NvProvideComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "PARAMETER-PROVIDE-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ParameterProvideComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ParameterProvideComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewParameterProvideComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((ParameterProvideComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "QUEUED-SENDER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(QueuedSenderComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is QueuedSenderComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewQueuedSenderComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((QueuedSenderComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "SERVER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ServerComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ServerComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.ProvidedComSpecs.AddNewServerComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.ProvidedComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IPPortComSpec>) this.ProvidedComSpecs).TryMove((ServerComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
          }
        }
      }

      if (protocol.ImportMode() || (!this.IsSplitable))
      {
        XmlReaderHelper.DeleteUntouched(this.ProvidedComSpecs, true);
      }

      // RequiredComSpecs
      if ((currentNode = node.Element(node.Name.Namespace + "REQUIRED-COM-SPECS")) != null)
      {
        var dict = ReferrablesDictionary.InitializeSplittable(this.RequiredComSpecs);
        int foundChild = 0;
        int currentIndex = 0;
        foreach (var child in currentNode.Elements())
        {
          switch (child.Name.LocalName)
          {
            case "CLIENT-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ClientComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ClientComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewClientComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((ClientComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "MODE-SWITCH-RECEIVER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ModeSwitchReceiverComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ModeSwitchReceiverComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewModeSwitchReceiverComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((ModeSwitchReceiverComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "NONQUEUED-RECEIVER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(NonqueuedReceiverComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is NonqueuedReceiverComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewNonqueuedReceiverComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((NonqueuedReceiverComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "NV-REQUIRE-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(NvRequireComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is NvRequireComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewNvRequireComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((NvRequireComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "PARAMETER-REQUIRE-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(ParameterRequireComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is ParameterRequireComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewParameterRequireComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((ParameterRequireComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "PERSISTENCY-DATA-REQUIRED-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(PersistencyDataRequiredComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is PersistencyDataRequiredComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewPersistencyDataRequiredComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((PersistencyDataRequiredComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
            case "QUEUED-RECEIVER-COM-SPEC":
              {
                var temp = (ISplitCarrier) dict.TryGetByKey(QueuedReceiverComSpec.ParseSplitKey(this, child), ref foundChild);
                if (temp != null && !(temp is QueuedReceiverComSpec))
                {
                  dict.RemoveSplittable(temp);
                  ((IBaseElement) temp).Delete();
                  temp = null;
                }
                if (temp == null)
                {
                  temp = (ISplitCarrier) this.RequiredComSpecs.AddNewQueuedReceiverComSpec(false);
                  dict.AddSplittable(temp);
                }
                ((ARObject) temp).TouchedByXmlRead = true;
                ((ARObject) temp).ReadFromXml(child, ref atElement, protocol, true);

                if (!this.RequiredComSpecs.IsDefaultSorting)
                {
                  if ((currentIndex != foundChild) && (((IListDescriptor<IRPortComSpec>) this.RequiredComSpecs).TryMove((QueuedReceiverComSpec) temp, currentIndex)))
                  {
                    dict.Move(foundChild, currentIndex);
                  }
                }
                ++currentIndex;
                break;
              }
          }
        }
      }

      if (protocol.ImportMode() || (!this.IsSplitable))
      {
        XmlReaderHelper.DeleteUntouched(this.RequiredComSpecs, true);
      }

      // ProvidedRequiredInterfaceTref
      if ((currentNode = node.Element(node.Name.Namespace + "PROVIDED-REQUIRED-INTERFACE-TREF")) != null)
      {
        string dp;
        string vp;
        uint? atp;
        string p;
        this.ProvidedRequiredInterfaceTref.Set(XmlReaderHelper.ReadObjectReferenceContent(currentNode, out dp, out vp, out atp, out p), dp, vp, atp, p);
        return;
      }
      if ((clearNonSplits) && (this.ProvidedRequiredInterfaceTref.Value != null))
      {
        this.ProvidedRequiredInterfaceTref.Clear();
      }
    }

    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      writeNonSplits = (autosarProjectFile == null) || (this.MainSplitCarrierRef.Value == autosarProjectFile) || (!this.IsSplitable);
      splitKeyList = new HashSet<IBaseDescriptor>();
      this.FillSplitKeyList(splitKeyList);
      if (writeNonSplits)
      {
        this.WriteAttributesToXml(writer);
      }
      if (writeNonSplits || splitKeyList.Contains(this.ShortName))
      {
        if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value) || !string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
        {
          writer.WriteStartElement("SHORT-NAME");
          if (!string.IsNullOrEmpty(this.ShortNameBlueprintValue.Value))
          {
            writer.WriteAttributeString("BLUEPRINT-VALUE", this.ShortNameBlueprintValue.Value);
          }
          if (!string.IsNullOrEmpty(this.ShortNameNamePattern.Value))
          {
            writer.WriteAttributeString("NAME-PATTERN", this.ShortNameNamePattern.Value);
          }
          writer.WriteString(this.ShortName.Value);
          writer.WriteEndElement();
        }
        else if (!string.IsNullOrEmpty(this.ShortName.Value))
        {
          writer.WriteElementString("SHORT-NAME", this.ShortName.Value);
        }
      }
      if ((this.ShortNameFragments.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("SHORT-NAME-FRAGMENTS");
        foreach (var i in this.ShortNameFragments)
        {
          writer.WriteStartElement("SHORT-NAME-FRAGMENT");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.LongName.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.LongName))
        {
          writer.WriteStartElement("LONG-NAME");
          ((ARObject) this.LongName.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.Desc.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.Desc))
        {
          writer.WriteStartElement("DESC");
          ((ARObject) this.Desc.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(this.Category.Value))
      {
        if (writeNonSplits || splitKeyList.Contains(this.Category))
        {
          writer.WriteElementString("CATEGORY", this.Category.Value);
        }
      }
      if (this.AdminData.Value != null)
      {
        if ((!this.IsSplitable) || (autosarProjectFile == null) || (this.AdminData.Value.BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("ADMIN-DATA");
          ((ARObject) this.AdminData.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.Introduction.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.Introduction))
        {
          writer.WriteStartElement("INTRODUCTION");
          ((ARObject) this.Introduction.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if ((this.Annotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (var i in this.Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if ((this.ClientServerAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("CLIENT-SERVER-ANNOTATIONS");
        foreach (var i in this.ClientServerAnnotations)
        {
          writer.WriteStartElement("CLIENT-SERVER-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.DelegatedPortAnnotation.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.DelegatedPortAnnotation))
        {
          writer.WriteStartElement("DELEGATED-PORT-ANNOTATION");
          ((ARObject) this.DelegatedPortAnnotation.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if ((this.IoHwAbstractionServerAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATIONS");
        foreach (var i in this.IoHwAbstractionServerAnnotations)
        {
          writer.WriteStartElement("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if ((this.ModePortAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("MODE-PORT-ANNOTATIONS");
        foreach (var i in this.ModePortAnnotations)
        {
          writer.WriteStartElement("MODE-PORT-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if ((this.NvDataPortAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("NV-DATA-PORT-ANNOTATIONS");
        foreach (var i in this.NvDataPortAnnotations)
        {
          writer.WriteStartElement("NV-DATA-PORT-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if ((this.ParameterPortAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("PARAMETER-PORT-ANNOTATIONS");
        foreach (var i in this.ParameterPortAnnotations)
        {
          writer.WriteStartElement("PARAMETER-PORT-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.PortPrototypeProps.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.PortPrototypeProps))
        {
          writer.WriteStartElement("PORT-PROTOTYPE-PROPS");
          writer.WriteStartElement("R-PORT-PROTOTYPE-PROPS");
          ((ARObject) this.PortPrototypeProps.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
          writer.WriteEndElement();
        }
      }
      if ((this.SenderReceiverAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("SENDER-RECEIVER-ANNOTATIONS");
        foreach (var i in this.SenderReceiverAnnotations)
        {
          if (i.GetType() == typeof(ReceiverAnnotation))
          {
            writer.WriteStartElement("RECEIVER-ANNOTATION");
          }
          else
          if (i.GetType() == typeof(SenderAnnotation))
          {
            writer.WriteStartElement("SENDER-ANNOTATION");
          }
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if ((this.TriggerPortAnnotations.Count > 0) && (writeNonSplits))
      {
        writer.WriteStartElement("TRIGGER-PORT-ANNOTATIONS");
        foreach (var i in this.TriggerPortAnnotations)
        {
          writer.WriteStartElement("TRIGGER-PORT-ANNOTATION");
          ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      if (this.VariationPoint.Value != null)
      {
        if (writeNonSplits || splitKeyList.Contains(this.VariationPoint))
        {
          writer.WriteStartElement("VARIATION-POINT");
          ((ARObject) this.VariationPoint.Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if (this.ProvidedComSpecs.Count > 0)
      {
        if ((!this.IsSplitable) || (autosarProjectFile == null) || this.ProvidedComSpecs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("PROVIDED-COM-SPECS");
          foreach (var i in this.ProvidedComSpecs)
          {
            if (i.GetType() == typeof(FieldSenderComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("FIELD-SENDER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(ModeSwitchSenderComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("MODE-SWITCH-SENDER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(NonqueuedSenderComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("NONQUEUED-SENDER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(NvProvideComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("NV-PROVIDE-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(ParameterProvideComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("PARAMETER-PROVIDE-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(QueuedSenderComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("QUEUED-SENDER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(ServerComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("SERVER-COM-SPEC");
            }
            ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
      }
      if (this.RequiredComSpecs.Count > 0)
      {
        if ((!this.IsSplitable) || (autosarProjectFile == null) || this.RequiredComSpecs.Any(i_ => i_.BelongsToAutosarProjectFile(autosarProjectFile)))
        {
          writer.WriteStartElement("REQUIRED-COM-SPECS");
          foreach (var i in this.RequiredComSpecs)
          {
            if (i.GetType() == typeof(ClientComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("CLIENT-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(ModeSwitchReceiverComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("MODE-SWITCH-RECEIVER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(NonqueuedReceiverComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("NONQUEUED-RECEIVER-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(NvRequireComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("NV-REQUIRE-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(ParameterRequireComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("PARAMETER-REQUIRE-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(PersistencyDataRequiredComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("PERSISTENCY-DATA-REQUIRED-COM-SPEC");
            }
            else
            if (i.GetType() == typeof(QueuedReceiverComSpec))
            {
              if ((this.IsSplitable) && (autosarProjectFile != null) && (!i.BelongsToAutosarProjectFile(autosarProjectFile)))
              {
                continue;
              }
              writer.WriteStartElement("QUEUED-RECEIVER-COM-SPEC");
            }
            ((ARObject) i).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
            writer.WriteEndElement();
          }
          writer.WriteEndElement();
        }
      }
      if (!string.IsNullOrEmpty(this.ProvidedRequiredInterfaceTref.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || splitKeyList.Contains(this.ProvidedRequiredInterfaceTref))
        {
          XmlReaderHelper.WriteObjectReference(writer, this.ProvidedRequiredInterfaceTref.AUTOSARReference, "PROVIDED-REQUIRED-INTERFACE-TREF");
        }
      }
    }
    #endregion

    /// <seealso cref="InternalDeleteNonSplitProperties" />
    protected override void NotifyOwnerAfterCollectionChanged(IBaseDescriptor descriptor, NotifyCollectionChangedAction action, object item)
    {
      base.NotifyOwnerAfterCollectionChanged(descriptor, action, item);
      if (action == NotifyCollectionChangedAction.Reset)
      {
        if ((descriptor == ProvidedComSpecs) || (descriptor == RequiredComSpecs))
        {
          this.InternalFireStructureChangedToAutosarProjectFiles();
        }
      }
    }

    /// <seealso cref="InternalDeleteNonSplitProperties" />
    protected override void FillSplitKeyList(HashSet<IBaseDescriptor> splitKeyList)
    {
      splitKeyList.Add(this.ShortName);
      splitKeyList.Add(this.VariationPoint);
    }

    /// <seealso cref="FillSplitKeyList" />
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(this.ProvidedRequiredInterfaceTref))
      {
        this.ProvidedRequiredInterfaceTref.Clear();
      }
    }

    /// <seealso cref="HasNonSplits(HashSet{IBaseDescriptor})" />
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains("PROVIDED-REQUIRED-INTERFACE-TREF"))
      {
        if (node.Element(node.Name.Namespace + "PROVIDED-REQUIRED-INTERFACE-TREF") != null)
        {
          return true;
        }
      }
      return false;
    }

    /// <seealso cref="HasNonSplits(XElement, HashSet{String})" />
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if (!splitKeyList.Contains(this.ProvidedRequiredInterfaceTref))
      {
        if (this.ProvidedRequiredInterfaceTref.Value != null)
        {
          return true;
        }
      }
      return false;
    }

    public override IEnumerable<IBaseDescriptor> SplittableListDescriptors
    {
      get
      {
        foreach (var x in base.SplittableListDescriptors)
        {
          yield return x;
        }

        yield return this.ProvidedComSpecs;
        yield return this.RequiredComSpecs;
      }
    }

    public static string ParseSplitKey(ARObject owner, XElement node)
    {
      var ret = "";
      string sn;
      if (!string.IsNullOrEmpty(sn = node.Element(node.Name.Namespace + "SHORT-NAME")?.Value))
      {
        ret = sn;
      }
      string vp;
      if (!string.IsNullOrEmpty(vp = node.Element(node.Name.Namespace + "VARIATION-POINT")?.Element(node.Name.Namespace + "SHORT-LABEL")?.Value))
      {
        ret = ret + "," + vp;
      }
      return ret;
    }

    public override string SplitKey()
    {
      var ret = "";
      string sn;
      if (!string.IsNullOrEmpty(sn = this.ShortName.Value))
      {
        ret = sn;
      }
      string vp;
      if (!string.IsNullOrEmpty(vp = VariationPoint.Value?.ShortLabel.Value))
      {
        ret = ret + "," + vp;
      }
      return ret;
    }

    protected override void DeleteNonSplitPropertiesSpecialHandling()
    {
      base.DeleteNonSplitPropertiesSpecialHandling();
      ((ARObject) VariationPoint.Value)?.DeleteNonSplitProperties();
    }

    protected override IEnumerable<IBaseDescriptor> InternalReadableSplitKeyNotificationDescriptors()
    {
      var ret = (HashSet<IBaseDescriptor>) base.InternalReadableSplitKeyNotificationDescriptors();
      if (this.VariationPoint.Value != null)
      {
        ret.Add(this.VariationPoint.Value.ShortLabel);
      }
      return ret;
    }
  }
}
