using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Timing;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.Diagram;
using torneTec.ZalmeRa.DomainModel.Diagrams;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.Exceptions;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;
using ICloneProtocol = torneTec.ZalmeRa.Entities.EntityFoundation.Core.ICloneProtocol;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition
{
#if REPEATED_IN_OTHER_PIECE // CompositionSwComponentType.cs holds the attributes
    [ContextID(101, 700, 222)]
    [DataContract(IsReference = true)]
#endif
    public partial class CompositionSwComponentType
        : SwComponentType, ICompositionSwComponentType
    {
        public ElementCheckResult TryPropagateDataTypeMappingSetsToChildren()
        {
            if (DataTypeMappingRefs.Count == 0)
            {
                return ElementCheckResult.Empty;
            }
            var checkResult = this.CheckIsWriteable();

            if (!checkResult)
            {
                return checkResult;
            }
            if (CheckIsCirculary())
            {
                return new ElementCheckResult(SoftwareSystemsMessages.CircularCompositionMessage,
                                              () =>
                                              new CompositionSwComponentException(SoftwareSystemsMessages.CircularCompositionMessage()));
            }
            foreach (var component in Components)
            {
                ((SwComponentPrototype) component).PropagateDataTypeMappingSetsToChildren(DataTypeMappingRefs);
            }
            return ElementCheckResult.Empty;
        }

        public ICompositionSwComponentType DeepCopyForSystemExtract(ref ICloneProtocol copyPartner)
        {
            return DeepCopy<ICompositionSwComponentType>(ref copyPartner, Owner);
        }

        public override bool IsAdaptive()
        {
            if (CheckIsCirculary() || Components.Count == 0)
            {
                return false;
            }

            foreach (var component in Components)
            {
                var swComponentType = component.TypeTref.Value;

                if (swComponentType is not null && swComponentType.IsAdaptive())
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsAdaptiveOrNeutral()
        {
            if (CheckIsCirculary())
            {
                return false;
            }
            if (Components.Count == 0)
            {
                return true;
            }
            foreach (var component in Components)
            {
                var swComponentType = component.TypeTref.Value;

                if (swComponentType is null || swComponentType.IsAdaptiveOrNeutral())
                {
                    return true;
                }
            }
            return false;
        }

        public override bool IsClassicOrNeutral()
        {
            if (CheckIsCirculary())
            {
                return false;
            }
            if (Components.Count == 0)
            {
                return true;
            }
            foreach (var component in Components)
            {
                var swComponentType = component.TypeTref.Value;

                if (swComponentType is null || swComponentType.IsClassicOrNeutral())
                {
                    return true;
                }
            }
            return false;
        }

        public override void Store()
        {
            base.Store();

            foreach (var diagram in CollectDiagrams())
            {
                var sdg = CreateSdgForMigration(this);
                var doc = new XDocument();
                var diagramElement = new XElement("Diagram");
                doc.Add(diagramElement);

                ISd sd;
                if (diagram is GraphicalServiceConnectionDiagram)
                {
                    sd = CreateSdForMigration(sdg, SdMigrationMarkerForGraphicalServiceConnectionDiagram);
                }
                else if (diagram is GraphicalCompositionDiagram)
                {
                    sd = CreateSdForMigration(sdg, SdMigrationMarkerForGraphicalCompositionDiagram);
                }
                else
                {
                    continue;
                }

                ((GraphicalDiagram) diagram).DiagramToXelement(diagramElement);
                sd.Value.Set(doc.ToString());
            }
        }

        public override void Restore(Func<string, string> autosarFileConverter, string migrationExportDirectory)
        {
            base.Restore(autosarFileConverter, migrationExportDirectory);

            foreach (var sd in GetMigrationSdsFromElement(this).Where(sd => sd.S.Value == SdMigrationMarkerForGraphicalCompositionDiagram))
            {
                var doc = XDocument.Parse(sd.Value.Value);

                if (doc.Root is { } rootElement && CompositionDiagrams.TryAddNew(out IGraphicalCompositionDiagram diagram))
                {
                    ((GraphicalDiagram)diagram).DiagramFromXelement(rootElement);
                    RestoreDiagramData(rootElement, diagram);
                }
            }

            foreach (var sd in GetMigrationSdsFromElement(this).Where(sd => sd.S.Value == SdMigrationMarkerForGraphicalServiceConnectionDiagram))
            {
                var doc = XDocument.Parse(sd.Value.Value);

                if (doc.Root is { } rootElement && ServiceConnectionDiagrams.TryAddNew(out IGraphicalServiceConnectionDiagram diagram))
                {
                    ((GraphicalDiagram)diagram).DiagramFromXelement(rootElement);
                    RestoreDiagramData(rootElement, diagram);
                }
            }
        }

        private void RestoreDiagramData(XElement xElement, IGraphicalCompositionDiagram diagram)
        {
            if (bool.TryParse(xElement.Attribute("IsDefault")?.Value, out var isDefault) && isDefault)
            {
                DefaultDiagram.TrySet(diagram);
            }
        }

        public IList<IExecutable> CreateMissingExecutables(IARPackage singleTargetPackage)
        {
            IList<IExecutable> result = [];

            if (CheckIsCirculary())
            {
                return result;
            }

            ISet<IAdaptiveApplicationSwComponentType> resSet = new HashSet<IAdaptiveApplicationSwComponentType>();

            GatherAdaptiveComponentsWithoutExecutable(resSet);

            foreach (var component in resSet)
            {
                result.Add(component.CreateExecutable(singleTargetPackage));
            }

            return result;
        }

        private void GatherAdaptiveComponentsWithoutExecutable(ISet<IAdaptiveApplicationSwComponentType> result)
        {
            foreach (var component in Components)
            {
                if (component.TypeTref.Value is CompositionSwComponentType complType)
                {
                    // only gather if this is not the root of an transitory AUTOSAR tree
                    var hasExec = complType.ReferringEntities.OfType<IRootSwComponentPrototype>().Any();

                    if (!hasExec)
                    {
                        complType.GatherAdaptiveComponentsWithoutExecutable(result);
                    }
                }
                else
                if (component.TypeTref.Value is IAdaptiveApplicationSwComponentType atomicType && !result.Contains(atomicType))
                {
                    // only gather if we don't have a root prototype with this type
                    var hasExec = atomicType.ReferringEntities.OfType<IRootSwComponentPrototype>().Any();

                    if (!hasExec)
                    {
                        result.Add(atomicType);
                    }
                }
            }
        }

        public bool HasAnyExecutable(HashSet<ICompositionSwComponentType> visited)
        {
            if (visited.Contains(this))
            {
                return false;
            }
            visited.Add(this);

            // check for pre-root composition
            if (ReferringEntities.OfType<IRootSwComponentPrototype>().Any())
            {
                return true;
            }

            foreach (var use in ReferringEntities.OfType<ISwComponentPrototype>())
            {
                // compositions can only be referred to by a swcomponent prototype in their owner type
                var owner = (CompositionSwComponentType) use.Owner;
                if (owner.HasAnyExecutable(visited))
                {
                    return true;
                }
            }
            return false;
        }

        public void AutoAssignDataTypeMappingSet(IDataTypeMappingSet mappingSet)
        {
            if (mappingSet == null)
            {
                throw new ArgumentNullException(nameof(mappingSet));
            }
            if (!DataTypeMappingRefs.Contains(mappingSet))
            {
                throw new ArgumentException(nameof(mappingSet));
            }
            HashSet<IApplicationDataType> currentlyUsedAdts = new();
            this.GatherUsedAdts(currentlyUsedAdts);
            mappingSet.TryUpdateDataMappings(currentlyUsedAdts);
        }

        [GeneratedCode("AR", "")]
        public CompositionSwComponentType(BaseElement owner)
            : this(ElementNameHelper.CreateNewDefaultName(owner, DefaultName, null), owner)
        {
        }

        [GeneratedCode("AR", "")]
        private static string DefaultName => "CompositionSwComponentType";

        [GeneratedCode("AR", "")]
        public CompositionSwComponentType(string name, BaseElement owner)
            : base(name, owner)
        {
        }

        [GeneratedCode("AR", "")]
        protected CompositionSwComponentType(CompositionSwComponentType source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        [GeneratedCode("AR", "")]
        public ICreateableListDescriptor<ISwComponentPrototype> Components
        {
            get
            {
                componentsDescriptor ??= new CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype>();

                if (!componentsDescriptor.IsInitialized)
                {
                    componentsDescriptor.Initialize(this,
                                                    ComponentsStatic,
                                                    () => new SwComponentPrototype(ElementNameHelper.CreateNewDefaultName(this, "Component", null), this),
                                                    true,
                                                    0,
                                                    255,
                                                    false,
                                                    null,
                                                    null,
                                                    null,
                                                    null);
                    ComponentsCustomDescriptor(componentsDescriptor);
                }
                return componentsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ComponentsStatic
        {
            get
            {
                var descriptorStatic = CompositionSwComponentTypeStatic.Components;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("Components");
                    CompositionSwComponentTypeStatic.Components = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        private void ComponentsCustomDescriptor(CreateableListDescriptor<ISwComponentPrototype, SwComponentPrototype> descriptor)
        {
            descriptor.IsDefaultSorting = true;
        }

        [GeneratedCode("AR", "")]
        public CompositionSwComponentTypeDescriptors.IConnectorsDescriptor Connectors
        {
            get
            {
                connectorsDescriptor ??= new ConnectorsDescriptor();

                if (!connectorsDescriptor.IsInitialized)
                {
                    connectorsDescriptor.Initialize(this,
                                                    ConnectorsStatic,
                                                    true,
                                                    0,
                                                    255,
                                                    false,
                                                    null,
                                                    null,
                                                    null);
                }
                return connectorsDescriptor;
            }
        }

        [GeneratedCode("AR", "")]
        public static IListDescriptorStatic ConnectorsStatic
        {
            get
            {
                var descriptorStatic = CompositionSwComponentTypeStatic.Connectors;

                if (descriptorStatic == null)
                {
                    descriptorStatic = new ListDescriptorStatic("Connectors");
                    CompositionSwComponentTypeStatic.Connectors = descriptorStatic;
                }
                return descriptorStatic;
            }
        }

        [GeneratedCode("AR", "")]
        public IARSplittableListDescriptor<IConstantSpecificationMappingSet> ConstantValueMappingRefs
        {
            get
            {
                constantValueMappingRefsDescriptor ??= new ARSplittableListDescriptor<IConstantSpecificationMappingSet>();

                if (!constantValueMappingRefsDescriptor.IsInitialized)
                {
                    constantValueMappingRefsDescriptor.Initialize(this,
                                                                  ConstantValueMappingRefsStatic,
                                                                  true,
                                                                  0,
                                                                  255,
                                                                  false,
                                                                  false,
                                                                  false,
                                                                  null,
                                                                  null,
                                                                  null,
                                                                  null);
                }
                return constantValueMappingRefsDescriptor;
            }
        }
    }
}
