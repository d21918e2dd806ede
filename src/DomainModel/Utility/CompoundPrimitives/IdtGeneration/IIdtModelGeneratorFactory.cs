/*
 * Creates a model generator bound to one application primitive data type.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration
{
    interface IIdtModelGeneratorFactory
    {
        /// <summary>
        /// The returned generator's TryCreateModel needs no further input.
        /// </summary>
        IIdtModelGenerator Create(ApplicationPrimitiveDataType adt);
    }
}
