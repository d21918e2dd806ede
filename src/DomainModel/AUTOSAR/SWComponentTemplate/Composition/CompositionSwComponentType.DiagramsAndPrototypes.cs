using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.InterfaceLayer.Exceptions;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
    /// <summary>
    /// Class representation of the CompositionSwComponentType domain element
    /// </summary>
    public partial class CompositionSwComponentType
    {
        /// <summary>
        /// Descriptor object the points to the CompositionDiagrams list of the decorated data.
        /// </summary>
        public ICreateableListDescriptor<IGraphicalCompositionDiagram> CompositionDiagrams
        {
            get
            {
                // Created lazily and initialized once. Later calls return the same descriptor.
                compositionDiagramsListDescriptor = compositionDiagramsListDescriptor ??
                    new CreateableListDescriptor<IGraphicalCompositionDiagram, GraphicalCompositionDiagram>();
                if (!compositionDiagramsListDescriptor.IsInitialized)
                {
                    // The list allows 0 to byte.MaxValue (255) diagrams and cannot be reordered.
                    // Adding a diagram is allowed only when the owning root reports IsAUTOSAR.
                    compositionDiagramsListDescriptor.Initialize(
                        this,
                        CompositionDiagramsStatic,
                        () => new GraphicalCompositionDiagram(this),
                        false,
                        0,
                        byte.MaxValue,
                        isOrdered: false,
                        checkAddNew: CheckAddNewGraphicalCompositionDiagram);

                    compositionDiagramsListDescriptor.IsDefaultSorting = true;
                }

                return compositionDiagramsListDescriptor;
            }
        }

        /// <summary>
        /// Checks whether a new element may be added to the composition diagram list.
        /// </summary>
        private ElementCheckResult CheckAddNewGraphicalCompositionDiagram()
        {
            return this.RootAutosar.IsAUTOSAR
                ? ElementCheckResult.Empty
                : new ElementCheckResult(
                    SoftwareSystemsMessages.CannotCreateElementMessage,
                    () => new CannotCreateElementException());
        }

        /// <summary>
        /// Static descriptor singleton object that points to the CompositionDiagrams list of the decorated data.
        /// </summary>
        public static IListDescriptorStatic CompositionDiagramsStatic
        {
            get
            {
                // Shared across all instances. The descriptor is created on first access and
                // stored back so that later reads reuse it.
                var value = CompositionSwComponentTypeStatic.CompositionDiagrams;
                if (value == null)
                {
                    value = new ListDescriptorStatic("CompositionDiagrams");
                    CompositionSwComponentTypeStatic.CompositionDiagrams = value;
                }

                return value;
            }
        }

        /// <summary>
        /// Descriptor object the points to the ServiceConnectionDiagrams list of the decorated data
        /// </summary>
        public ICreateableListDescriptor<IGraphicalServiceConnectionDiagram> ServiceConnectionDiagrams
        {
            get
            {
                serviceConnectionDiagramsListDescriptor = serviceConnectionDiagramsListDescriptor ??
                    new CreateableListDescriptor<IGraphicalServiceConnectionDiagram, GraphicalServiceConnectionDiagram>();
                if (!serviceConnectionDiagramsListDescriptor.IsInitialized)
                {
                    // Same bounds as the composition diagram list, but no add check is passed, so
                    // service connection diagrams are not limited by the root kind.
                    serviceConnectionDiagramsListDescriptor.Initialize(
                        this,
                        ServiceConnectionDiagramsStatic,
                        () => new GraphicalServiceConnectionDiagram(this),
                        false,
                        0,
                        byte.MaxValue,
                        isOrdered: false);

                    serviceConnectionDiagramsListDescriptor.IsDefaultSorting = true;
                }

                return serviceConnectionDiagramsListDescriptor;
            }
        }

        /// <summary>
        /// Static descriptor singleton object that points to the ServiceConnectionDiagrams list of the decorated data.
        /// </summary>
        public static IListDescriptorStatic ServiceConnectionDiagramsStatic
        {
            get
            {
                // Created on first access and stored back for reuse, as with CompositionDiagrams.
                var value = CompositionSwComponentTypeStatic.ServiceConnectionDiagrams;
                if (value == null)
                {
                    value = new ListDescriptorStatic("ServiceConnectionDiagrams");
                    CompositionSwComponentTypeStatic.ServiceConnectionDiagrams = value;
                }

                return value;
            }
        }

        /// <summary>
        /// Checks if this is an element of a circulation
        /// </summary>
        /// <returns>True if circulation exists</returns>
        public bool CheckIsCirculary()
        {
            var visited = new Dictionary<ICompositionSwComponentType, bool>();
            return CheckIsCirculary(visited);
        }

        /// <summary>
        /// Depth-first walk over nested composition types. Each branch gets its own copy of the
        /// visited set, so a type reached twice along different branches is not a cycle; only a
        /// type that reappears on its own nesting path counts as one.
        /// </summary>
        internal bool CheckIsCirculary(Dictionary<ICompositionSwComponentType, bool> visited)
        {
            // The type is already on the current path, so nesting has come back to it.
            if (visited.ContainsKey(this))
            {
                return true;
            }

            visited.Add(this, true);
            foreach (var component in this.Components)
            {
                // Prototypes whose type is unset or is not a composition cannot nest further and
                // are skipped.
                var type = component.TypeTref.Value as CompositionSwComponentType;
                if (type != null)
                {
                    // Copying instead of sharing keeps sibling branches apart. For example, if A
                    // holds B and C, and both hold D, D is seen once per branch and no cycle is
                    // reported.
                    var newVisited = new Dictionary<ICompositionSwComponentType, bool>(visited);
                    if (type.CheckIsCirculary(newVisited))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Explicit addition of a new component prototype with type copied from the model to avoid candidates that breaks the
        /// AUTOSAR definition.
        /// </summary>
        /// <param name="toAdd">SW component type to be added.</param>
        /// <returns>Information on criteria check.</returns>
        public ElementCheckResult CheckAddNewComponentPrototype(ISwComponentType toAdd)
        {
            // Delegates to the writeable check. When this type is writeable but toAdd is null,
            // that check is what gets returned.
            if (!IsWriteable || toAdd == null)
            {
                return this.CheckIsWriteable();
            }

            var compositionSwComponentType = toAdd as ICompositionSwComponentType;
            if (compositionSwComponentType != null)
            {
                var result = ARObject.AreAutosarRootsSuitable(this, compositionSwComponentType);
                // The root check runs first, and the circular-definition check is evaluated only
                // when it passes. The circular check is made on the type being added, against this
                // type, so it fails when this type is already nested inside it.
                return !result ? result : result & compositionSwComponentType.CheckCircularDefinition(this);
            }

            return ARObject.AreAutosarRootsSuitable(this, toAdd);
        }

        /// <summary>
        /// Explicit addition of a new component prototype with type copied from the model to avoid candidates that breaks the
        /// AUTOSAR definition.
        /// </summary>
        /// <param name="toAdd">SW component type to be added.</param>
        /// <returns>Information on criteria check.</returns>
        public ElementCheckResult TryAddNewComponentPrototype(ISwComponentType toAdd)
        {
            var checkResult = CheckAddNewComponentPrototype(toAdd);
            if (!checkResult)
            {
                return checkResult;
            }

            // The type reference needs the ITypeTref view of the added type. A non-null type
            // without it is rejected, while a null toAdd still adds a prototype with an empty
            // type.
            var type = toAdd as SwComponentPrototypeSubtypes.ITypeTref;
            if (toAdd != null && type == null)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.UnableToCastTypeMessage,
                    () => new UnableToCastTypeException());
            }

            var item = Components.AddNew(true);
            item.TypeTref.Set(type);
            // A default short name is derived only when there is a type name to base it on. A
            // prototype added for a null type keeps whatever name AddNew gave it.
            if (type != null)
            {
                item.ShortName.Set(ElementNameHelper.CreateNewDefaultName(this, null, ((IReferrable)type).ShortName.Value));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Creates a copy of the given pattern and adds it to the composition prototypes list.
        /// </summary>
        /// <param name="entity">Pattern to be copied from.</param>
        /// <returns>Newly created copy itself.</returns>
        public ISwComponentPrototype AddSwComponentPrototypeCopy(ISwComponentPrototype entity)
        {
            // The check runs inside a temp-element scope, and a failed check is turned into an
            // exception before any copy is added.
            using (TempElementMonitorStatic.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(CheckAddSwComponentPrototypeCopy(entity));
            }

            ICloneProtocol protocol = null;
            return ((CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype>)Components).AddCopy(entity, ref protocol, true);
        }

        /// <summary>
        /// Creates a copy of the given pattern and adds it to the graphical composition diagrams list.
        /// </summary>
        /// <param name="entity">Pattern to be copied from.</param>
        /// <returns>Newly created copy itself.</returns>
        public IGraphicalCompositionDiagram AddGraphicalCompositionDiagramCopy(IGraphicalCompositionDiagram entity)
        {
            using (TempElementMonitorStatic.TempElementCreation())
            {
                BaseElement.EvaluateResultForException(CheckAddGraphicalCompositionDiagramCopy(entity));
            }

            ICloneProtocol protocol = null;
            var copy = ((CreateableListDescriptor<IGraphicalCompositionDiagram, GraphicalCompositionDiagram>)CompositionDiagrams).AddCopy(entity, ref protocol, true);
            // The first diagram copied into a type with no default diagram becomes its default.
            // Later copies leave the existing default in place.
            if (DefaultDiagram.Value == null)
            {
                DefaultDiagram.Set(copy);
            }

            return copy;
        }

        /// <summary>
        /// Information on criteria to be checked when a copy of the given pattern is to be added to the composition prototypes
        /// list.
        /// </summary>
        /// <param name="entity">Pattern to be used.</param>
        /// <returns>Information on criteria check.</returns>
        internal ElementCheckResult CheckAddSwComponentPrototypeCopy(ISwComponentPrototype entity)
        {
            DoAssert.IfArgumentNull(entity, nameof(entity));

            var result = this.CheckIsWriteable();
            using (TempElementMonitorStatic.TempElementCreation())
            {
                // With no type set on the pattern, only writeability is checked. Otherwise the
                // root check applies, but only when writeability passed.
                if (entity.TypeTref.Value != null)
                {
                    return !result ? result : result & ARObject.AreAutosarRootsSuitable(this, entity.TypeTref.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// Information on criteria to be checked when a copy of the given pattern is to be added to the graphical composition
        /// diagrams list.
        /// </summary>
        /// <param name="entity">Pattern to be used.</param>
        /// <returns>Information on criteria check.</returns>
        public ElementCheckResult CheckAddGraphicalCompositionDiagramCopy(IGraphicalCompositionDiagram entity)
        {
            DoAssert.IfArgumentNull(entity, nameof(entity));
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Checks whether the type referenced is circular
        /// </summary>
        /// <param name="value">Composition SW component type to be checked</param>
        /// <returns><see cref="ElementCheckResult.Empty"/> if the assignment is possible. Otherwise, the failed check result.</returns>
        public ElementCheckResult CheckCircularDefinition(ICompositionSwComponentType value)
        {
            // A null value nests nothing and is always accepted.
            if (value == null)
            {
                return ElementCheckResult.Empty;
            }

            if (value == this)
            {
                return new ElementCheckResult(SoftwareSystemsMessages.CircularCompositionMessage,
                    () => new CompositionSwComponentException(SoftwareSystemsMessages.CircularCompositionMessage()));
            }

            // A model that already holds a cycle is rejected here before the recursion below runs.
            if (CheckIsCirculary() || value.CheckIsCirculary())
            {
                return new ElementCheckResult(SoftwareSystemsMessages.CircularCompositionMessage,
                    () => new CompositionSwComponentException(SoftwareSystemsMessages.CircularCompositionMessage()));
            }

            // Recurses into every nested composition, so the assignment is refused when the value
            // equals this type or any type nested below it at any depth.
            foreach (var component in this.Components)
            {
                var compositonComponent = component.TypeTref.Value as ICompositionSwComponentType;
                if (compositonComponent != null)
                {
                    var result = compositonComponent.CheckCircularDefinition(value);
                    if (!result)
                    {
                        return result;
                    }
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Only delegation connectors that pass their basic property check are examined. The
        /// port-to-connector cache is built once for all of them. seenPorts is shared across the
        /// whole loop so that each port is handled once.
        /// </summary>
        public void GatherIllegalDelegationMergeElements(
            IList<Tuple<IPortPrototype, IIdentifiable>> unconnected, IList<Tuple<IPortPrototype, IIdentifiable>> nonunique)
        {
            var seenPorts = new HashSet<IPortPrototype>();
            var delegationPortToConnector = this.CreatePortsToDelegationConnectorCache();

            foreach (var connector in this.Connectors)
            {
                var delegation = connector as IDelegationSwConnector;
                if (delegation != null && (bool)delegation.CheckThisBasicProperties())
                {
                    GatherIllegalDelegationMergeElementsImpl(unconnected, nonunique, delegation, seenPorts, delegationPortToConnector);
                }
            }
        }

        /// <summary>
        /// Groups valid delegation connectors by their left port. A port that appears under more
        /// than one connector ends up with a list longer than one.
        /// </summary>
        private Dictionary<IPortPrototype, List<IDelegationSwConnector>> CreatePortsToDelegationConnectorCache()
        {
            var cache = new Dictionary<IPortPrototype, List<IDelegationSwConnector>>();
            foreach (var delegation in this.Connectors.OfType<IDelegationSwConnector>())
            {
                // Connectors that fail the basic check are left out, so the cache matches the
                // connectors examined by the caller.
                if ((bool)delegation.CheckThisBasicProperties())
                {
                    List<IDelegationSwConnector> connectors;
                    if (cache.TryGetValue(delegation.GetLeftPortPrototype(), out connectors))
                    {
                        connectors.Add(delegation);
                    }
                    else
                    {
                        cache.Add(delegation.GetLeftPortPrototype(), new List<IDelegationSwConnector>() { delegation });
                    }
                }
            }

            return cache;
        }
    }
}
