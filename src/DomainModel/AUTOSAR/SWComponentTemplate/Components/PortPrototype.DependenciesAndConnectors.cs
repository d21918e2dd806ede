using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ComSpec;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SystemTemplate.DataMapping;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.PortInterface;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.Deployment.ServiceInstanceMapping;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
    using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;

    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    /// <summary>
    /// A prototype is a specific occurrence of a given type within a certain context. The prototype defines a unique name in the context , e.g. its a component instance, prototype of a certain component type.  is described in document[1].
    ///
    ///There are the following kinds of ports:
    ///PPortPrototype (Provided port)
    ///RPortPrototype (Required port)
    /// </summary>
#if REPEATED_IN_OTHER_PIECE // PortPrototype.cs holds the attributes
    [DataContract(IsReference = true)]
    [ContextID(101, 700, 119)]
#endif
    public abstract partial class PortPrototype : Identifiable, ISupportsDependencyDeletion, IPortPrototype
    {
        /// <summary>
        /// Returns a PersistencyDataRequiredComSpec (if existing) that refers to the
        /// PersistencyDataElement ´interfaceElement`. If the PersistencyDataRequiredComSpec does not 
        /// exist, null is returned.
        /// </summary>
        /// <param name="interfaceElement">The PersistencyDataElement of the interface that is referred by a PersistencyDataRequiredComSpec that is returned</param>
        /// <returns>The PersistencyDataRequiredComSpec that refers to the PersistencyDataElement ´interfaceElement`</returns>
        public IPersistencyDataRequiredComSpec GetPersistencyDataRequiredComSpec(IPersistencyDataElement interfaceElement)
        {
            return GetRequiredComSpecs()?.OfType<IPersistencyDataRequiredComSpec>().
                 FirstOrDefault(i => i.DataElementRef.Value == interfaceElement);
        }

        /// <summary>
        /// Creates a PersistencyDataRequiredComSpec that refers to the PersistencyDataElement ´interfaceElement`
        /// if the PersistencyDataRequiredComSpec does not exists and returns this element.
        /// If there already is a PersistencyDataRequiredComSpec that refers to the
        /// PersistencyDataElement ´interfaceElement`, this element is returned.
        /// </summary>
        /// <param name="interfaceElement">The PersistencyDataElement of the interface that is referred by a PersistencyDataRequiredComSpec that is returned</param>
        /// <returns>The PersistencyDataRequiredComSpec that refers to the PersistencyDataElement ´interfaceElement`</returns>
        public IPersistencyDataRequiredComSpec CreateOrGetPersistencyDataRequiredComSpec(IPersistencyDataElement interfaceElement)
        {
            var requireComSpec = GetPersistencyDataRequiredComSpec(interfaceElement);

            if (requireComSpec == null && GetRequiredComSpecs() != null)
            {
                requireComSpec = GetRequiredComSpecs().AddNewPersistencyDataRequiredComSpec();
                requireComSpec.DataElementRef.Set(interfaceElement);
            }

            return requireComSpec;
        }

        public virtual bool HasInvalidConnection(ICompositionSwComponentType composition)
        {
            var allConnectors = ReferringEntities.OfType<ISwConnector>()
                .Where(c => c.Owner == composition)
                .ToList();

            var assemblyConnector = allConnectors.OfType<IAssemblySwConnector>().ToList();
            var delegationConnector = allConnectors.OfType<IDelegationSwConnector>().ToList();
            if (assemblyConnector.Any() || delegationConnector.Any())
            {
                if (assemblyConnector.All(c => c.CheckThisBasicProperties()) &&
                    delegationConnector.All(c => c.CheckThisBasicProperties()) && allConnectors.Any())
                {
                    return false;
                }
            }

            return true;
        }

        public IIdentifiable GetPrototypeType()
        {
            return GetInterface();
        }

        internal void GatherUsedAdts(HashSet<IApplicationDataType> set)
        {
            if (GetInterface() != null)
            {
                ((PortInterface.PortInterface)GetInterface()).GatherUsedAdts(set);
            }
        }

        internal void GatherUsedIdts(HashSet<IAbstractImplementationDataType> set)
        {
            if (GetInterface() != null)
            {
                ((PortInterface.PortInterface)GetInterface()).GatherUsedIdts(set, (ISwComponentType)Owner);
            }
        }

        public virtual IEnumerable<IBaseElement> GetDeletionDependencies()
        {
            foreach (var referringEntity in ReferringEntities)
            {
                if (referringEntity is IDelegationSwConnector)
                {
                    yield return referringEntity;
                }
                else if (referringEntity is IParameterInAtomicSWCTypeInstanceRef)
                {
                    if (referringEntity.Owner.Owner is IParameterAccess)
                    {
                        yield return referringEntity.Owner.Owner;
                    }
                    else if (referringEntity.Owner?.Owner is IInstantiationDataDefProps)
                    {
                        yield return referringEntity.Owner.Owner;
                    }
                }
                else if (referringEntity is IPortAPIOption)
                {
                    yield return referringEntity;
                }
                else if (referringEntity is IVariableInAtomicSWCTypeInstanceRef)
                {
                    if (referringEntity.Owner.Owner is IVariableAccess)
                    {
                        yield return referringEntity.Owner.Owner;
                    }
                }
                else if (referringEntity is IRoleBasedPortAssignment)
                {
                    yield return referringEntity;
                }
                else if (referringEntity is IModeGroupInAtomicSwcInstanceRef)
                {
                    if (referringEntity.Owner is IModeAccessPoint)
                    {
                        yield return referringEntity.Owner;
                    }
                }
                else 
                    if ((referringEntity is IVariableDataPrototypeInSystemInstanceRef ||
                    referringEntity is IOperationInSystemInstanceRef ||
                    referringEntity is ITriggerInSystemInstanceRef) &&
                    referringEntity.Owner is IDataMapping)
                {
                    yield return referringEntity.Owner;
                }
                else if (referringEntity is IArVariableInImplementationDataInstanceRef && referringEntity.Owner is IImplementationDataTypeSubElementRef)
                {
                    var mapping = (ISubElementMapping)referringEntity.Owner.Owner;

                    if (mapping.FirstElements.Count + mapping.SecondElements.Count == 1)
                    {
                        yield return mapping;
                    }
                    else
                    {
                        yield return referringEntity.Owner;
                    }
                }
                else if (referringEntity is IPortPrototypeInExecutableInstanceRef && 
                         (referringEntity.Owner is IPersistencyPortPrototypeToFileStorageMapping || 
                          referringEntity.Owner is IPersistencyPortPrototypeToKeyValueStorageMapping || 
                          referringEntity.Owner is IServiceInstanceToPortPrototypeMapping))
                {
                    yield return referringEntity.Owner;
                }
            }

            if (this.RootAutosar is IEcuConfiguration ecu && ecu.GetEcuFlatViewType() == Owner)
            {
                var portInterface = GetInterface();

                if (portInterface != null && portInterface.ReferringEntities.All(entity => entity == this || entity is IAutosarProjectFile))
                {
                    yield return portInterface;
                }
            }
        }

        /// <summary>
        /// Occurs when a SwConnector is attached to this PortPrototype
        /// Thus it also occurs when a PortInCompositionInstanceRef is attached to this PortPrototype
        /// </summary>
        public event EventHandler SwConnectorAttached
        {
            add
            {
                if (IsDialogOpen())
                {
                    if (this.dialogSwConnectorAttached == null)
                    {
                        this.dialogSwConnectorAttached = new DialogEvents(this);
                    }

                    this.dialogSwConnectorAttached.Notify += value;
                }
                else
                {
                    if (this.swConnectorAttached == null || !this.swConnectorAttached.GetInvocationList().Contains(value))
                    {
                        this.swConnectorAttached += value;
                    }
                }
            }

            remove
            {
                if (IsDialogOpen())
                {
                    if (this.dialogSwConnectorAttached != null)
                    {
                        this.dialogSwConnectorAttached.Notify -= value;
                    }
                }
                else
                {
                    this.swConnectorAttached -= value;
                }
            }
        }

        /// <summary>
        /// Occurs when a SwConnector is detached from this PortPrototype
        /// Thus it also occurs when a PortInCompositionInstanceRef is detached from this PortPrototype
        /// </summary>
        public event EventHandler SwConnectorDetached
        {
            add
            {
                if (IsDialogOpen())
                {
                    if (this.dialogSwConnectorDetached == null)
                    {
                        this.dialogSwConnectorDetached = new DialogEvents(this);
                    }

                    this.dialogSwConnectorDetached.Notify += value;
                }
                else
                {
                    if (this.swConnectorDetached == null || !this.swConnectorDetached.GetInvocationList().Contains(value))
                    {
                        this.swConnectorDetached += value;
                    }
                }
            }

            remove
            {
                if (IsDialogOpen())
                {
                    if (this.dialogSwConnectorDetached != null)
                    {
                        this.dialogSwConnectorDetached.Notify -= value;
                    }
                }
                else
                {
                    this.swConnectorDetached -= value;
                }
            }
        }

        /// <summary>
        /// Notifies the <see cref="PortPrototype"/> that a <see cref="ILocalReferenceWithBaseEntities"/> referencing it was created on it
        /// </summary>
        public void NotifyReferenceCreated(BaseElement refOwner)
        {
            if (this.swConnectorAttached != null)
            {
                ISwConnector swConnector = 
                    (refOwner is IPortInCompositionTypeInstanceRef instanceRef)
                    ? instanceRef.Owner as ISwConnector
                    : refOwner as ISwConnector;

                if (swConnector != null)
                {
                    this.swConnectorAttached(this, new PropagateChangedEventArgs(swConnector, null));
                }
            }
        }

        /// <summary>
        /// Notifies the <see cref="PortPrototype"/> that a <see cref="ILocalReferenceWithBaseEntities"/> referencing it was deleted on it
        /// </summary>
        public void NotifyReferenceDeleted(BaseElement refOwner)
        {
            if (this.swConnectorDetached != null)
            {
                ISwConnector swConnector =
                    (refOwner is IPortInCompositionTypeInstanceRef instanceRef)
                    ? instanceRef.Owner as ISwConnector
                    : refOwner as ISwConnector;

                if (swConnector != null)
                {
                    this.swConnectorDetached(this, new PropagateChangedEventArgs(swConnector, null));
                }
            }
        }

        [GeneratedCode("AR", "")]
        public PortPrototype(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName
        {
            get
            {
                string defaultName = "PortPrototype";
                GetDefaultName(ref defaultName);
                return defaultName;
            }
        }

        private static void GetDefaultName(ref string defaultName)
        {
            defaultName = "Port";
        }

        [GeneratedCode("AR", "")]
        public PortPrototype(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected PortPrototype(PortPrototype source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<IClientServerAnnotation> ClientServerAnnotations
        {
            get
            {
                clientServerAnnotationsDescriptor = clientServerAnnotationsDescriptor ?? new CreateableListDescriptor<IClientServerAnnotation, ClientServerAnnotation>();
                if (!clientServerAnnotationsDescriptor.IsInitialized)
                {
                    clientServerAnnotationsDescriptor.Initialize(
                        this,
                        ClientServerAnnotationsStatic,
                        () => new ClientServerAnnotation(this),
                        true,
                        0,
                        255,
                        false,
                        null,
                        null,
                        null,
                        null);
                }

                return clientServerAnnotationsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ClientServerAnnotationsStatic
        {
            get
            {
                IListDescriptorStatic descriptor = PortPrototypeStatic.ClientServerAnnotations;
                if (descriptor == null)
                {
                    descriptor = new ListDescriptorStatic("ClientServerAnnotations");
                    PortPrototypeStatic.ClientServerAnnotations = descriptor;
                }

                return descriptor;
            }
        }
    }
}
