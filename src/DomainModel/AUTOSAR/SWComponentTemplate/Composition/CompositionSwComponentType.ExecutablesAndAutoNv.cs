using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.Concurrent;

using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.FlatMap;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.ReferrableRefConditionalSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.DocumentationOnM1.DocumentationContextSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.LifeCycles;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.RolesAndRights.AclObjectSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.EvaluatedVariantSetSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.ViewMapSet.ViewMapSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.StandardizationTemplate.BlueprintMappingSubtypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.NvBlockComponent;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.Utility.AutoNvComponent;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{   
    /// <summary>
    /// AUTOSAR Software-Component that is composed of (multiple) other Software-Components
    /// </summary>
#if REPEATED_IN_OTHER_PIECE // CompositionSwComponentType.cs holds the attributes
    [DataContract(IsReference=true)]
    [global::torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 700, 222)]
#endif
    public partial class CompositionSwComponentType
        : global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.SwComponentType,
          global::torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition.ICompositionSwComponentType
    {
        #region --------------------- Static definition

        #region Custom Code

        #endregion Custom Code
        
        #endregion --------------------- Static Definition

        #region ------------------- Descriptors

#pragma warning disable 169, 414, 649
        // Members with unused warnings suppressed, because they are used in partial class
        
#if REPEATED_IN_OTHER_PIECE // executablesDescriptor: CompositionSwComponentType.cs holds it
        [TransientField]
        private ReadOnlyListDescriptor<IExecutable> executablesDescriptor;
#endif

#pragma warning restore 169, 414, 649

        
        #endregion descriptors

        #region ------------------------ Properties
#if REPEATED_IN_OTHER_PIECE // Components and Connectors: CompositionSwComponentType.AdaptiveKindAndStore.cs holds the fuller copies
        public ICreateableListDescriptor<ISwComponentPrototype> Components
        {
            get
            {
		        return ComponentsField;
            }
        }
        
        public CompositionSwComponentTypeDescriptors.IConnectorsDescriptor Connectors
        {
            get
            {
		        return ConnectorsField;
            }
        }
#endif
        

        #endregion properties

        #region ------------------------------ Operations
        private void GatherIllegalDelegationMergeElementsImpl(
            IList<Tuple<IPortPrototype, IIdentifiable>> unconnected,
            IList<Tuple<IPortPrototype, IIdentifiable>> nonunique,
            IDelegationSwConnector connector, 
            HashSet<IPortPrototype> visited,
            Dictionary<IPortPrototype, List<IDelegationSwConnector>> cache)
        {
            var portPrototype = connector.GetLeftPortPrototype() as IPPortPrototype;
            var @interface = connector.GetLeftPortPrototype().GetInterface();
            // Only provided ports that have an interface are examined, and each outer port only
            // once; the visited set keeps a port reached through several delegation connectors
            // from being reported more than once.
            if (portPrototype != null && @interface != null && !visited.Contains(portPrototype))
            {
                // A port without cached inner connectors is skipped entirely and is not marked
                // visited.
                if (cache.TryGetValue(portPrototype, out var list))
                {
                    visited.Add(portPrototype);
                    foreach (var element in @interface.GetInterfaceElements())
                    {
                        // An interface element counts as unconnected when no delegation connector
                        // of this port yields a matching inner element.
                        if (TryGetMatchingInnerProvidedElement(element, out var count, list) is null)
                            unconnected.Add(new Tuple<IPortPrototype, IIdentifiable>(portPrototype, element));

                        // Ambiguity is reported only for client-server and trigger interfaces,
                        // where an element matched through more than one connector, for example a
                        // count of 2, is nonunique; for other interfaces several matches are
                        // accepted.
                        if (@interface is IClientServerInterface || @interface is ITriggerInterface)
                            if (count > 1)
                                nonunique.Add(new Tuple<IPortPrototype, IIdentifiable>(portPrototype, element));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first matching inner element in connector order, or null, and reports
        /// through count how many connectors matched in total, so a count of 3 still returns only
        /// the first match.
        /// </summary>
        private IIdentifiable TryGetMatchingInnerProvidedElement(IIdentifiable outerElement, out int count, List<IDelegationSwConnector> portConnectors)
        {
            count = 0;
            IIdentifiable result = null;
            foreach (var connector in portConnectors)
            {
                var matching = connector.TryGetRightMatchingElement(outerElement);
                if (matching != null)
                {
                    count++;
                    if (result is null)
                        result = matching;
                }
            }
            return result;
        }

        /// <summary>
        /// A connector matches only when both the port and the component prototype agree on the
        /// same side, because the same port prototype can appear on several component prototypes of
        /// one type.
        /// </summary>
        public bool IsPortConnected(ISwComponentPrototype prototype, IPortPrototype port)
        {
            foreach (var connector in Connectors)
            {
                if (connector.GetLeftPortPrototype() == port && connector.GetLeftComponentPrototype() == prototype)
                    return true;
                else if (connector.GetRightPortPrototype() == port && connector.GetRightComponentPrototype() == prototype)
                    return true;
            }
            return false;
        }

        internal IEnumerable<IBaseElement> GetConnectionsToCleanupFor(SwComponentPrototype prototype)
        {
            foreach (SwConnector connector in Connectors)
                if (connector.ShallCleanupFor(prototype))
                    yield return connector;
        }

        public IReadOnlyListDescriptor<IExecutable> Executables
        {
            get
            {
                // The descriptor is created lazily and initialized only once; later reads reuse
                // it, and the list getter is queried through the delegate.
                executablesDescriptor = executablesDescriptor ?? new ReadOnlyListDescriptor<IExecutable>();
                if (!executablesDescriptor.IsInitialized)
                    executablesDescriptor.Initialize(this, ExecutablesStatic, () => ExecutablesListGetter());
                return executablesDescriptor;
            }
        }

        public static IReadOnlyListDescriptorStatic ExecutablesStatic
        {
            get
            {
                if (CompositionSwComponentTypeStatic.Executables == null)
                    CompositionSwComponentTypeStatic.Executables = new ReadOnlyListDescriptorStatic("Executables");
                return CompositionSwComponentTypeStatic.Executables;
            }
        }

        private IEnumerable<IExecutable> ExecutablesListGetter()
        {
            // An executable is listed only when its root application type is this composition and
            // both elements lie under suitable AUTOSAR roots.
            return GetProject().QueryElements<IExecutable>().ToList().Where(exe =>
            {
                return exe.GetRootApplicationTypeTref() == this && ExecutableIsAtAllowedAutosarRoot(this, exe);
            });
        }

        /// <summary>
        /// Check whether the given executable is located at an allowed autosar root with respect to the composition.
        /// </summary>
        private static bool ExecutableIsAtAllowedAutosarRoot(BaseElement compositionSwComponentType, IExecutable executable)
        {
            return (bool)ARObject.AreAutosarRootsSuitable((CompositionSwComponentType)compositionSwComponentType, (IARObject)executable);
        }

        /// <summary>
        /// autoNvUseCase
        /// </summary>
        public global::torneTec.ZalmeRa.DomainModel.Utility.AutoNvComponent.IAutoNvComponentContext AutoCreateNvComponent(IAutosar rootElement, IList<global::torneTec.ZalmeRa.Core.RawMessage> errorReport)
        {
            // Both the root and this composition must be writeable before anything is created or
            // deleted; the first failing check's message is reported and nothing is changed.
            var result = rootElement.CheckIsWriteable();
            var check = result && this.CheckIsWriteable();
            if (!check)
            {
                errorReport.Add(check.Message);
                return null;
            }

            // Needs are gathered before the package and component lookup, because their count
            // decides whether the generated parts are built or torn down.
            var autoNvBlockNeeds = GatherRelevantAutoNvNeeds(errorReport);
            var autoNvAuxPackage = SoftwareSystemHelper.Diverse.NvBlockComponentHelper.GetExistingAuxPackage(rootElement);
            var autoNvComponent = (NvBlockSwComponentType)TryGetAutoNvBlockType(autoNvAuxPackage);

            // With no relevant needs left, the generated prototype is deleted before its auxiliary
            // package, because the prototype lives in this composition, not in the package, and
            // would otherwise keep a type reference into a deleted package. The method then
            // returns null, as it does on a write-check failure.
            if (autoNvBlockNeeds.Count == 0)
            {
                if (autoNvAuxPackage != null)
                {
                    GetExistingAutoNvPrototype(autoNvComponent)?.DeleteForComfortableAccess();
                    autoNvAuxPackage.Delete();
                }
                return null;
            }

            if (autoNvAuxPackage == null)
                autoNvAuxPackage = SoftwareSystemHelper.Diverse.NvBlockComponentHelper.CreateAuxPackage(rootElement);

            // Keys are block ids as doubles, so the sorted dictionary yields ports in ascending id
            // order, for example ids 3, 1 and 2 come out as 1, 2, 3 when port API options are set.
            var intendedBlockIdsToPorts = new SortedDictionary<double, IList<IPortPrototype>>();
            SoftwareSystemHelper.Diverse.NvBlockComponentHelper.GatherNvBlockIds(this, intendedBlockIdsToPorts);

            if (autoNvComponent == null)
            {
                autoNvComponent = (NvBlockSwComponentType)autoNvAuxPackage.Elements.AddNewNvBlockSwComponentType();
                autoNvComponent.ShortName.Set("AutoNvBlockSwc");
            }
            else
                autoNvComponent.NvBlockDescriptors.Clear(); // remove all -> important: don't replace the port prototypes in connectors, especially delegation connectors

            // The prototype is fetched or created after the component exists, and its type
            // reference is set every time, which also repairs a prototype whose reference was
            // lost.
            var autoNvComponentPrototype = CreateOrGetAutoNvPrototype(autoNvComponent);
            autoNvComponentPrototype.TrySetTypeTref(autoNvComponent);

            // Descriptors must exist before the internal behavior is built, and the block id data
            // type is resolved only afterwards for the port API options, so this order is kept.
            var newContext = new AutoNvComponentContext(autoNvAuxPackage, this, autoNvComponentPrototype, autoNvComponent, errorReport);
            newContext.CreateNvBlockDescriptors(autoNvBlockNeeds);
            newContext.CreateInternalBehavior();

            var blockIdDataType = SoftwareSystemHelper.Diverse.NvBlockComponentHelper.CreateOrGetBlockIdDataType(rootElement);
            newContext.SetPortApiOptions(blockIdDataType, intendedBlockIdsToPorts);

            return newContext;
        }

        /// <summary>
        /// Get the AUTOSAR-defined prototype for the AutoNv component.
        /// Note that we do not query the uploadable PrototypeKind attribute as the decision of ZalmeRa could change.
        /// </summary>
        public ISwComponentPrototype TryGetAutoCreatedNvComponent(IAutosar rootElement)
        {
            var autoNvAuxPackage = TryGetAutoNvBlockAuxPackage(rootElement);
            var autoNvComponent = TryGetAutoNvBlockType(autoNvAuxPackage);
            if (autoNvComponent is null)
                return null;

            // Only a prototype whose type reference points at the generated component is returned;
            // a prototype with a broken reference is not found here, unlike in
            // GetExistingAutoNvPrototype.
            return Components.FirstOrDefault(x => x.TypeTref.Value == autoNvComponent);
        }

        /// <summary>
        /// Walks the package path one short name at a time from the root packages; empty segments
        /// from the leading slash are skipped, and any missing level returns null.
        /// </summary>
        private IARPackage TryGetAutoNvBlockAuxPackage(IAutosar rootElement)
        {
            var packages = rootElement.ArPackages;
            IARPackage torneTec = null;
            foreach (var packageName in "/torneTec/NvBlockComponent".Split('/').Where(x => !string.IsNullOrWhiteSpace(x)))
            {
                torneTec = packages.FirstOrDefault(i => i.ShortName.Value == packageName);
                if (torneTec == null)
                    return null;
                packages = torneTec.ArPackages;
            }
            return torneTec;
        }

        private INvBlockSwComponentType TryGetAutoNvBlockType(IARPackage autoNvAuxPackage)
        {
            if (autoNvAuxPackage == null)
                return null;

            // The generated component is identified only by its fixed short name inside the
            // auxiliary package.
            return autoNvAuxPackage.Elements.OfType<INvBlockSwComponentType>().FirstOrDefault(i => i.ShortName.Value == "AutoNvBlockSwc");
        }

        /// <summary>
        /// Does this prototype have a port that is connected to the AutoNv component?
        /// </summary>
        internal bool IsPortConnectedToAutoNvComponent(ISwComponentPrototype swc, IPortPrototype port)
        {
            return GetConnectedPortAtAutoNvComponent(swc, port) != null;
        }

        /// <summary>
        /// Returns the port on the generated component's side of the first connector that links it
        /// to the given port of the given prototype, in either direction, or null when the
        /// generated prototype does not exist.
        /// </summary>
        internal IPortPrototype GetConnectedPortAtAutoNvComponent(ISwComponentPrototype swc, IPortPrototype port)
        {
            var autoNv = TryGetAutoCreatedNvComponent(RootAutosar);
            if (autoNv is null)
                return null;

            // The connectors are copied to an array first, so the loop iterates over a snapshot
            // and does not enumerate the live collection.
            foreach (ISwConnector c in Connectors.ToArray())
            {
                if (c.GetLeftComponentPrototype() == autoNv && c.GetRightComponentPrototype() == swc && c.GetRightPortPrototype() == port)
                    return c.GetLeftPortPrototype();
                else if (c.GetRightComponentPrototype() == autoNv && c.GetLeftComponentPrototype() == swc && c.GetLeftPortPrototype() == port)
                    return c.GetRightPortPrototype();
            }
            return null;
        }

        /// <summary>
        /// Yields every connector that attaches to this port of this prototype on either side; the
        /// snapshot is taken when enumeration starts.
        /// </summary>
        internal IEnumerable<ISwConnector> GetConnectorsForPort(ISwComponentPrototype swc, IPortPrototype port)
        {
            foreach (ISwConnector c in Connectors.ToArray())
            {
                if (c.GetRightComponentPrototype() == swc && c.GetRightPortPrototype() == port || 
                    c.GetLeftComponentPrototype() == swc && c.GetLeftPortPrototype() == port)
                    yield return c;
            }
        }

        /// <summary>
        /// Connects a port of one component prototype of this composition with a port of another by a new
        /// assembly connector. The providing side is the port that can be provided while the other can be
        /// required; when both can (two PR-ports), the first port provides.
        /// </summary>
        /// <returns>The new connector.</returns>
        public IAssemblySwConnector AddNewAssemblyConnection(IPortPrototype port, IPortPrototype otherPort, ISwComponentPrototype prototype, ISwComponentPrototype otherPrototype)
        {
            bool firstProvides = port is PPortInCompositionInstanceRefSubtypes.ITargetPPortRef && otherPort is RPortInCompositionInstanceRefSubtypes.ITargetRPortRef;
            var provider = (firstProvides ? port : otherPort) as PPortInCompositionInstanceRefSubtypes.ITargetPPortRef;
            var requester = (firstProvides ? otherPort : port) as RPortInCompositionInstanceRefSubtypes.ITargetRPortRef;
            if (provider == null || requester == null)
            {
                throw new ArgumentException(null, nameof(otherPort));
            }

            var connector = Connectors.AddNewAssemblySwConnector();
            var providerIref = connector.ProviderIref.SetNew();
            providerIref.ContextComponentRef.Set(firstProvides ? prototype : otherPrototype);
            providerIref.TargetPPortRef.Set(provider);
            var requesterIref = connector.RequesterIref.SetNew();
            requesterIref.ContextComponentRef.Set(firstProvides ? otherPrototype : prototype);
            requesterIref.TargetRPortRef.Set(requester);
            return connector;
        }

        private ISwComponentPrototype CreateOrGetAutoNvPrototype(NvBlockSwComponentType autoNvComponent)
        {
            var existingPrototype = GetExistingAutoNvPrototype(autoNvComponent);
            // existing found?
            if (existingPrototype is not null)
                return existingPrototype;

            // create on demand
            var newPrototype = this.Components.AddNew();
            // The default name helper is given the fixed name as a base, so a prototype with that
            // name already present yields a different new name.
            newPrototype.ShortName.Set(ElementNameHelper.CreateNewDefaultName(this, "AutoNvBlockSwc"));
            return newPrototype;
        }

        /// <summary>
        /// A prototype referencing the component is preferred; only failing that is a prototype
        /// with the fixed name and no type reference reused, so it gets repaired instead of
        /// duplicated.
        /// </summary>
        internal ISwComponentPrototype GetExistingAutoNvPrototype(NvBlockSwComponentType autoNvComponent)
        {
            if (autoNvComponent is null)
                return null;

            // find prototype by comparing references
            foreach (var c in Components)
                if (c.TypeTref.Value == autoNvComponent)
                    return c;

            // find prototype by name
            foreach (var c in Components)
                if (c.ShortName.Value == "AutoNvBlockSwc"
                    && c.TypeTref.Value is null) // broken prototype
                    return c;

            return null;
        }

        /// <summary>
        /// A hash set collects the needs, so a dependency reported by more than one inner prototype
        /// is counted once.
        /// </summary>
        private HashSet<SwcServiceDependency> GatherRelevantAutoNvNeeds(IList<RawMessage> errorReport)
        {
            var autoNvNeeds = new HashSet<SwcServiceDependency>();
            foreach (var innerPrototype in Components)
                ((SwComponentPrototype)innerPrototype).GatherRelevantAutoNvNeeds(autoNvNeeds, this, errorReport);
            return autoNvNeeds;
        }
        
        #endregion operations
    }
}
