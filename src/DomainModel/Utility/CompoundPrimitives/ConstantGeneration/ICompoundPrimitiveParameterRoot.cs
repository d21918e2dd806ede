/*
 * Describes the element that owns a set of parameters. It gives access to those parameters, to
 * type and constant lookups, and to the mapping-set list and package that constant mapping needs.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using System.Collections.Generic;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface ICompoundPrimitiveParameterRoot : IBaseElement
    {
        IEnumerable<ParameterInstance> GetParameters();

        /// <summary>
        /// Both lookups may return null when no match exists.
        /// </summary>
        IImplementationDataType? TryGetIdtForAdt(IApplicationDataType adt);
        IConstantSpecification? TryGetMappedConstantSpecification(IConstantSpecification value);
        /// <summary>
        /// Its return type, together with OwningPackage, matches the arguments of
        /// IMappingSetProvider.GetOrCreateMappingSet.
        /// </summary>
        IARSplittableListDescriptor<IConstantSpecificationMappingSet> GetConstantMappingRefsDescriptor();
        IARPackage OwningPackage { get; }
        ISwDataDefPropsHelper GetResultingSwDataDefProps(IDataPrototype variable);
    }
}
