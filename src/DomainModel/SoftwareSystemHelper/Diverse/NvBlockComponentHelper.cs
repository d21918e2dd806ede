using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.Diverse
{
    /// <summary>
    /// The parts of the automatically created NvBlock component (AutoNv) that live outside the composition: its
    /// auxiliary package /torneTec/NvBlockComponent, the NvM block id data type, and the block ids that the
    /// components of a composition already give their ports.
    /// </summary>
    public static class NvBlockComponentHelper
    {
        /// <summary>The path of the auxiliary package that holds the AutoNv component and its data types.</summary>
        public const string AuxPackagePath = "/torneTec/NvBlockComponent";

        /// <summary>The short name of the AutoNv component type in the auxiliary package.</summary>
        public const string AutoNvComponentTypeName = "AutoNvBlockSwc";

        /// <summary>The short name of the NvM block id data type (AUTOSAR NvM: NvM_BlockIdType, a uint16).</summary>
        public const string BlockIdTypeName = "NvM_BlockIdType";

        private const string DataTypePackageName = "ImplementationDataTypes";

        /// <summary>
        /// Gets the auxiliary package below the root, or null if one of its levels is missing.
        /// </summary>
        public static IARPackage GetExistingAuxPackage(IAutosar rootElement)
        {
            IARPackage package = null;
            var packages = rootElement.ArPackages.AsEnumerable();
            foreach (var name in PathLevels())
            {
                package = packages.FirstOrDefault(p => p.ShortName.Value == name);
                if (package == null)
                {
                    return null;
                }
                packages = package.ArPackages;
            }
            return package;
        }

        /// <summary>
        /// Creates the auxiliary package below the root; levels that exist are kept.
        /// </summary>
        public static IARPackage CreateAuxPackage(IAutosar rootElement)
        {
            IARPackage package = null;
            foreach (var name in PathLevels())
            {
                package = CreateOrGetPackage(package == null ? rootElement.ArPackages : package.ArPackages, name);
            }
            return package;
        }

        /// <summary>
        /// Collects the block ids that the atomic components of <paramref name="composition"/> (and of its nested
        /// compositions) give their ports: the numerical value of the first port argument of each port API option.
        /// The AutoNv component itself is left out, since its ids are the ones to be assigned.
        /// </summary>
        public static void GatherNvBlockIds(ICompositionSwComponentType composition, SortedDictionary<double, IList<IPortPrototype>> blockIdsToPorts)
        {
            GatherNvBlockIds(composition, blockIdsToPorts, new HashSet<ICompositionSwComponentType>());
        }

        /// <summary>
        /// Gets the NvM block id data type of the auxiliary package, creating the package and the type if needed.
        /// A new type refers to the platform type uint16 if the root holds one.
        /// </summary>
        public static IImplementationDataType CreateOrGetBlockIdDataType(IAutosar rootElement)
        {
            var dataTypePackage = CreateOrGetPackage(CreateAuxPackage(rootElement).ArPackages, DataTypePackageName);
            var idt = dataTypePackage.Elements.OfType<IImplementationDataType>().FirstOrDefault(i => i.ShortName.Value == BlockIdTypeName);
            if (idt != null)
            {
                return idt;
            }
            idt = dataTypePackage.Elements.AddNewImplementationDataType();
            idt.ShortName.Set(BlockIdTypeName);
            var uint16 = AllPackages(rootElement.ArPackages).SelectMany(p => p.Elements.OfType<IImplementationDataType>()).FirstOrDefault(i => i != idt && i.ShortName.Value == "uint16");
            if (uint16 != null)
            {
                idt.TrySetCategory("TYPE_REFERENCE");
                idt.CreateOrGetSwDataDefProps().ImplementationDataTypeRef.Set(uint16);
            }
            else
            {
                idt.TrySetCategory("VALUE");
            }
            return idt;
        }

        /// <summary>
        /// Gets the first block id from <paramref name="id"/> on that no port of <paramref name="existingBlockIds"/> uses.
        /// </summary>
        public static int GetNextBlockId(int id, SortedDictionary<double, IList<IPortPrototype>> existingBlockIds)
        {
            while (existingBlockIds.ContainsKey(id))
            {
                ++id;
            }
            return id;
        }

        private static IEnumerable<string> PathLevels()
        {
            return AuxPackagePath.Split('/').Where(level => !string.IsNullOrWhiteSpace(level));
        }

        private static IARPackage CreateOrGetPackage(ICreateableListDescriptor<IARPackage> packages, string name)
        {
            var package = packages.FirstOrDefault(p => p.ShortName.Value == name);
            if (package == null)
            {
                package = packages.AddNew();
                package.ShortName.Set(name);
            }
            return package;
        }

        private static IEnumerable<IARPackage> AllPackages(IEnumerable<IARPackage> packages)
        {
            foreach (var package in packages)
            {
                yield return package;
                foreach (var nested in AllPackages(package.ArPackages))
                {
                    yield return nested;
                }
            }
        }

        private static void GatherNvBlockIds(ICompositionSwComponentType composition, SortedDictionary<double, IList<IPortPrototype>> blockIdsToPorts, HashSet<ICompositionSwComponentType> visited)
        {
            if (!visited.Add(composition))
            {
                return;
            }
            foreach (var prototype in composition.Components)
            {
                switch (prototype.TypeTref.Value)
                {
                    case ICompositionSwComponentType nested:
                        GatherNvBlockIds(nested, blockIdsToPorts, visited);
                        break;
                    case INvBlockSwComponentType autoNv when autoNv.ShortName.Value == AutoNvComponentTypeName:
                        break;
                    case IAtomicSwComponentType atomic:
                        foreach (var option in atomic.InternalBehaviors.SelectMany(behavior => behavior.PortApiOptions))
                        {
                            var blockId = ((option.PortArgValues.FirstOrDefault()?.Value.Value as INumericalValueSpecification)?.Value.Value)?.CalculatedValue();
                            if (blockId == null || option.PortRef.Value == null)
                            {
                                continue;
                            }
                            if (!blockIdsToPorts.TryGetValue(blockId.Value, out var ports))
                            {
                                blockIdsToPorts.Add(blockId.Value, ports = new List<IPortPrototype>());
                            }
                            ports.Add(option.PortRef.Value);
                        }
                        break;
                }
            }
        }
    }
}
