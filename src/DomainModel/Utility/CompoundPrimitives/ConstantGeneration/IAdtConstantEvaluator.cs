/*
 * Declares a single lookup that gives a constant specification for a parameter instance, or null
 * when there is none.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.AbstractStructure;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface IAdtConstantEvaluator
    {
        /// <summary>
        /// The nullable return makes null a normal result, so callers must handle it and not expect
        /// an exception.
        /// </summary>
        IConstantSpecification? TryGetValidAdtConstant(ParameterInstance parameter);
    }
}
