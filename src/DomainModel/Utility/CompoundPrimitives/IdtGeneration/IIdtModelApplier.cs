/*
 * Splits applying an IdtModel into a check and an action. Both get the same model and candidate
 * base-type IDTs.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.SwDataDefProps;
using System.Collections.Generic;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.IdtGeneration
{
    interface IIdtModelApplier
    {
        /// <summary>
        /// Returns a bool for the given model and candidates, so callers can decide before calling
        /// Apply.
        /// </summary>
        bool CanApply(IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs);
        /// <summary>
        /// Takes the same model and candidates as CanApply, plus the implementation data type to
        /// change.
        /// </summary>
        void Apply(IImplementationDataType idt, IdtModel model, IEnumerable<IImplementationDataType> possibleBaseTypeIDTs);
    }
}
