/*
 * Gets a constant specification mapping set from a list descriptor and a package, creating one if
 * needed.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface IMappingSetProvider
    {
        /// <summary>
        /// The arguments line up with GetConstantMappingRefsDescriptor and OwningPackage on
        /// ICompoundPrimitiveParameterRoot.
        /// </summary>
        IConstantSpecificationMappingSet GetOrCreateMappingSet(IARSplittableListDescriptor<IConstantSpecificationMappingSet> listDescriptor, IARPackage package);
    }
}
