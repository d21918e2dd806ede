/*
 * Gives a non-null IDT constant for an ADT constant and exposes the mapping set it works with.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface IConstantMapper
    {
        /// <summary>
        /// The return type is not nullable, so implementations must return a constant in every
        /// case.
        /// </summary>
        IConstantSpecification GetOrCreateAndMapIdtConstant(IConstantSpecification adtConstant);

        IConstantSpecificationMappingSet MappingSet { get; }
    }
}
