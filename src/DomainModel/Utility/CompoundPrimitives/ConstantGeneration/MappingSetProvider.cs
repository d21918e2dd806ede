/*
 * Returns the mapping set that this generation marks as its own, creating one when none exists. A
 * set is recognised by a custom string attribute whose name is the marker and whose value is
 * empty. The first such set in the descriptor list is used.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class MappingSetProvider: IMappingSetProvider
{
    private const string MappingSetMarker = "SDInternalInitValuesMappingSet";
    
    public IConstantSpecificationMappingSet GetOrCreateMappingSet(IARSplittableListDescriptor<IConstantSpecificationMappingSet> listDescriptor, IARPackage package)
    {
        IConstantSpecificationMappingSet? mappingSet = GetMappingSet(listDescriptor);
        if (mappingSet == null)
        {
            mappingSet = CreateMappingSet(package);
            // The new set is created in the given package and also added to the descriptor list,
            // so GetMappingSet can match it on later calls.
            listDescriptor.Add(mappingSet);
        }

        return mappingSet;
    }

    private IConstantSpecificationMappingSet? GetMappingSet(IEnumerable<IConstantSpecificationMappingSet> existing)
    {
        return existing.FirstOrDefault(IsOurMappingSet);
    }

    private bool IsOurMappingSet(IConstantSpecificationMappingSet set)
    {
        // Only the attribute name is compared; its value is ignored.
        return set.CustomStringAttributes.Any(x => x.Name == MappingSetMarker);
    }

    private IConstantSpecificationMappingSet CreateMappingSet(IARPackage package)
    {
        IConstantSpecificationMappingSet mappingSet = package.Elements.AddNewConstantSpecificationMappingSet(false);
        mappingSet.CustomStringAttributes.Add(new CustomStringAttribute(MappingSetMarker, string.Empty));
        return mappingSet;
    }
}
