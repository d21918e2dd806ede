using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.RootSwClusterDesignComponentPrototypeSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.Units;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap.AliasNameAssignmentSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ModeDeclaration;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing.VfbTimingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.ECUCDescriptionTemplate.EcucReferenceValueSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles.LifeCycleInfoSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData.SdgContentsSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel.XrefSubtypes;
using torneTec.ZalmeRa.DomainModel.Caches;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// This entity defines an SwComponentType that contains (hierarchically) other SwComponentTypes in the context of a DataFlow. 
    /// At least one component has to be contained. In the context of design, it represents a decomposition of the system (or a part thereof), while in the context of configuration, it describes a subset including their parameterization.
    /// <br/><br/>Graphical representation: <img border="0" alt="CompositionSwComponentType.jpg" src="CompositionSwComponentType.jpg"/>
    /// </summary>
    [ContextID(101, 700, 222)]
    [DataContract(IsReference = true)]
    public partial class CompositionSwComponentType : SwComponentType, ICompositionSwComponentType
    {
        #region Diagram handling

        #region CompositionDiagrams
        /// <summary>
        /// Descriptor for the diagram property.
        /// </summary>
        [TransientField]
        private CalculatedPropertyDescriptor<IGraphicalCompositionDiagram> defaultDiagramDescriptor = null;

        /// <summary>
        /// Returns an object which allows treating this element's default diagram as if it were an element in an
        /// ordered list of graphical composition diagrams.
        /// </summary>
        public IPrimitiveDescriptor<IGraphicalCompositionDiagram> DefaultDiagram
        {
            get
            {
                defaultDiagramDescriptor = defaultDiagramDescriptor ?? new CalculatedPropertyDescriptor<IGraphicalCompositionDiagram>();

                if (!defaultDiagramDescriptor.IsInitialized)
                {
                    defaultDiagramDescriptor.Initialize(this
                        , DefaultDiagramStatic
                        , GetDefaultDiagram
                        , SetDefaultDiagram
                        , false
                        , null
                        , CheckSetDefaultDiagram
                        );
                }

                return defaultDiagramDescriptor;
            }
        }

        /// <summary>
        /// Implements the core set method for setting the default diagram.
        /// </summary>
        /// <param name="graphicalCompositionDiagram"></param>
        private void SetDefaultDiagram(IGraphicalCompositionDiagram graphicalCompositionDiagram)
        {
            if (RootAutosar is IEcuConfiguration && graphicalCompositionDiagram is IGraphicalServiceConnectionDiagram serviceConnectionDiagram)
            {
                var sorting = ((IListDescriptor<IGraphicalServiceConnectionDiagram>)ServiceConnectionDiagrams).IsDefaultSorting;
                ((IListDescriptor<IGraphicalServiceConnectionDiagram>)ServiceConnectionDiagrams).IsDefaultSorting = false;
                ((IListDescriptor<IGraphicalServiceConnectionDiagram>)ServiceConnectionDiagrams).TryMove(serviceConnectionDiagram, 0);
                ((IListDescriptor<IGraphicalServiceConnectionDiagram>)ServiceConnectionDiagrams).IsDefaultSorting = sorting;
            }
            else if (graphicalCompositionDiagram is not null && graphicalCompositionDiagram is not IGraphicalServiceConnectionDiagram)
            {
                bool sorting = ((IListDescriptor<IGraphicalCompositionDiagram>)CompositionDiagrams).IsDefaultSorting;
                ((IListDescriptor<IGraphicalCompositionDiagram>)CompositionDiagrams).IsDefaultSorting = false;
                ((IListDescriptor<IGraphicalCompositionDiagram>)CompositionDiagrams).TryMove(graphicalCompositionDiagram, 0);
                ((IListDescriptor<IGraphicalCompositionDiagram>)CompositionDiagrams).IsDefaultSorting = sorting;
            }
        }

        /// <summary>
        /// Implements the core check method for the set method for setting the default diagram.
        /// </summary>
        /// <param name="graphicalCompositionDiagram"></param>
        /// <returns></returns>
        private ElementCheckResult CheckSetDefaultDiagram(IGraphicalCompositionDiagram graphicalCompositionDiagram)
        {
            bool isEcuConfiguration = RootAutosar is IEcuConfiguration;

            if (graphicalCompositionDiagram is not null && this == graphicalCompositionDiagram.Owner)
            {
                if (isEcuConfiguration && graphicalCompositionDiagram is IGraphicalServiceConnectionDiagram)
                {
                    return ElementCheckResult.Empty;
                }
                if(!isEcuConfiguration && graphicalCompositionDiagram is not IGraphicalServiceConnectionDiagram)
                {
                    return ElementCheckResult.Empty;
                }
            }

            return new ElementCheckResult
                (SoftwareSystemsMessages.CannotCreateElementMessage
                , () => new CannotCreateElementException()
                );
        }

        /// <summary>
        /// Returns the default diagram
        /// </summary>
        /// <returns></returns>
        private IGraphicalCompositionDiagram GetDefaultDiagram()
        {
            if (RootAutosar is IEcuConfiguration)
            { 
                return ServiceConnectionDiagrams.FirstOrDefault();
            }

            return CompositionDiagrams.FirstOrDefault();
        }

        /// <summary>
        /// Returns the static information for the DefaultDiagram property.
        /// </summary>
        public static IReadOnlyPropertyDescriptorStatic DefaultDiagramStatic => CompositionSwComponentTypeStatic.DefaultDiagram
                                              ?? (CompositionSwComponentTypeStatic.DefaultDiagram = new ReadOnlyPropertyDescriptorStatic("DefaultDiagram"));

        /// <summary>
        /// List containing a DefaultDiagram and zero or more CompositionDiagrams.
        /// </summary>
        [CustomMigrationAttribute("Migration via ISerialize2Autosar.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IGraphicalCompositionDiagram, GraphicalCompositionDiagram> compositionDiagramsListDescriptor = null;

        /// <summary>
        /// Collects diagrams
        /// </summary>
        /// <returns></returns>
        protected override IEnumerable<IGraphicalDiagram> CollectDiagrams()
        {
            return base.CollectDiagrams().Concat(CompositionDiagrams).Concat(ServiceConnectionDiagrams);
        }
        #endregion

        #region ServiceConnectionDiagrams
        /// <summary>
        /// List containing a <see cref="IGraphicalServiceConnectionDiagram"/> (zero or more),
        /// </summary>
        [CustomMigrationAttribute("Migration via ISerialize2Autosar.")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IGraphicalServiceConnectionDiagram, GraphicalServiceConnectionDiagram> serviceConnectionDiagramsListDescriptor = null;
        #endregion
        #endregion

        #region EcuExtractElements
        /// <summary>
        /// Descriptor for partition executables
        /// </summary>
        [TransientField]
        private ReadOnlyListDescriptor<IExecutable> executablesDescriptor = null;

        #endregion

        private const string SdMigrationMarkerForGraphicalCompositionDiagram = "SdGraphicalCompositionDiagram_FCE749FC_F318_4900_BB95_02C1A4AA5620_";
        private const string SdMigrationMarkerForGraphicalServiceConnectionDiagram = "SdGraphicalServiceConnectionDiagram_BE762080-C250-4748-9C59-389468BD2C26_";

        /// <summary>
        /// Descriptor for the contained subcomponents.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype> componentsDescriptor;

        /// <summary>
        /// Descriptor for the connectors.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CompositionSwComponentType.ConnectorsDescriptor connectorsDescriptor;

        /// <summary>
        /// Descriptor for the referenced constant specification mapping sets.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARSplittableListDescriptor<IConstantSpecificationMappingSet> constantValueMappingRefsDescriptor;

        /// <summary>
        /// Descriptor for the referenced data type mapping sets.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARSplittableListDescriptor<IDataTypeMappingSet> dataTypeMappingRefsDescriptor;

        /// <summary>
        /// Descriptor for the instantiation RTE event props.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CreateableListDescriptor<IInstantiationTimingEventProps, InstantiationTimingEventProps> instantiationRteEventPropssDescriptor;

        /// <summary>
        /// Descriptor for the referenced physical dimension mapping set.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
        private ARPropertyDescriptor<IPhysicalDimensionMappingSet> physicalDimensionMappingRefDescriptor;

        /// <summary>
        /// Descriptor for the blueprint policies.
        /// </summary>
        [GeneratedCode("AR", "")]
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        private CompositionSwComponentType.BlueprintPolicysDescriptor blueprintPolicysDescriptor;

        /// <summary>
        /// Adds a copy of component to the contained subcomponents.
        /// </summary>
        /// <param name="entity">Entity to copy.</param>
        public void AddComponentCopy(ISwComponentPrototype entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                CheckAddComponentCopy(entity).EvaluateResultForException();
            }
            ICloneProtocol protocol = null;
            this.Components.AddCopy(entity, ref protocol);
        }

        /// <summary>
        /// Checks whether the SW-COMPONENT-PROTOTYPE can be added as a copy.
        /// </summary>
        /// <param name="entity">SW-COMPONENT-PROTOTYPE to add.</param>
        /// <returns>ElementCheckResult about the possible success of the action.</returns>
        public ElementCheckResult CheckAddComponentCopy(ISwComponentPrototype entity)
        {
            return CheckAddSwComponentPrototypeCopy(entity);
        }

        #region SenderReceiver_With_I_Signal
        /// <summary>
        /// Checks whether the interface is compatible with serviceness.
        /// </summary>
        /// <param name="type">Port type.</param>
        /// <param name="iface">Interface.</param>
        /// <returns>ElementCheckResult about the possible success of the action.</returns>
        public override ElementCheckResult CheckSetInterfaceForPPort(Type type, IPortInterface iface)
        {
            if (iface is not null && (iface.IsService.Value?.CalculatedValue(null, null) ?? default (bool)))
            {
                return new ElementCheckResult
                (
                     () => SoftwareSystemsMessages.NoServiceInterfacesOnCompositionsMessage()
                    ,() => new SwComponentTypeException(SoftwareSystemsMessages.NoServiceInterfacesOnCompositionsMessage())
                );
            }
            return CheckIsWriteable();
        }

        /// <summary>
        /// Checks whether the PortInterface is valid for the end (either <see cref="PPortPrototype"/> or <see cref="PRPortPrototype"/>) composition end port.
        /// </summary>
        /// <param name="iface">Interface to set.</param>
        /// <returns>ElementCheckResult about the possible success of the action.</returns>
        public override ElementCheckResult CheckSetInterfaceForRPort(Type type, IPortInterface iface)
        {
            return CheckSetInterfaceForPPort(type, iface);
        }

        /// <summary>
        /// Checks whether the interface is assignment consistent with queued Sender Receiver interface.
        /// </summary>
        /// <param name="iface">Interface.</param>
        /// <returns>ElementCheckResult about the possible success of the action.</returns>
        public override ElementCheckResult CheckSetInterfaceForPRPort(Type type, IPortInterface iface)
        {
            if (iface is ISenderReceiverInterface senderReceiverInterface)
            {
                if (senderReceiverInterface.DataElements.Any
                        (i => i.GetSwImplPolicy() == SwImplPolicyEnum.QUEUED))
                {
                    return new ElementCheckResult
                                (() => SoftwareSystemsMessages.QueuedInterfaceOnPrPortMessage()
                                 , () => new SwComponentTypeException(SoftwareSystemsMessages.QueuedInterfaceOnPrPortMessage())
                                );
                }
            }
            return base.CheckSetInterfaceForPRPort(type, iface);
        }
        #endregion SenderReceiver_With_I_Signal
        ///<summary>Tries to find the matching abstract implementation data type for the specified adt.</summary>
        /// <param name="adt">Given Adt</param>
        public override IAbstractImplementationDataType TryGetAbstractIdtForAdt(IApplicationDataType adt)
        {
            if (adt is null)
            {
                return null;
            }

            IAbstractImplementationDataType result = null;
            if (ImplementationDataTypeCache.UseCache && ImplementationDataTypeCache.TryGetValue(this, adt, out result)) { return result; }

            foreach (var dataTypeMappingSet in this.DataTypeMappingRefs)
            {
                var idt = dataTypeMappingSet.TryGetAbstractIdtForAdt(adt);
                if (idt is not null)
                {
                    result = idt;
                    break;
                }
            }

            if (ImplementationDataTypeCache.UseCache) { ImplementationDataTypeCache.AddValue(this, adt, result); }

            return result;
        }
        ///<summary>Tries to find the matching abstract implementation data type for the specified modeDeclarationGroup.</summary>
        /// <param name="mdg">Given ModeDeclarationGroup</param>
        public override IAbstractImplementationDataType TryGetAbstractIdtForModeDeclarationGroup(IModeDeclarationGroup mdg)
        {
            if (mdg is null)
            {
                return null;
            }
            foreach (var dataTypeMappingSet in this.DataTypeMappingRefs)
            {
                var idt = dataTypeMappingSet.TryGetIdtForModeDeclarationGroup(mdg);
                if (idt is not null)
                {
                    return idt;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the data type mapping sets referenced by this composition.
        /// </summary>
        /// <returns>
        /// All referenced DataTypeMappingSet elements.
        /// </returns>
        public override List<IDataTypeMappingSet> GetDataTypeMappingSets()
        {
            return new List<IDataTypeMappingSet>(DataTypeMappingRefs);
        }

        /// <summary>
        /// Returns the constant specification mapping sets referenced by this composition.
        /// </summary>
        /// <returns>
        /// All referenced ConstantSpecificationMappingSet elements.
        /// </returns>
        public override List<IConstantSpecificationMappingSet> GetConstantSpecificationMappingSets()
        {
            return new List<IConstantSpecificationMappingSet>(this.ConstantValueMappingRefs);
        }

        internal override void AddDataTypeMappingSets(IARListDescriptor<IDataTypeMappingSet> mappings)
        {
            foreach (var component in Components)
            {
                var swComponentPrototype = (SwComponentPrototype)component;
                swComponentPrototype.PropagateDataTypeMappingSetsToChildren(mappings);
            }
        }
    }
}
