/*
 * Declares two yes-or-no checks, one for application data types and one for implementation data
 * types, so one implementation can judge both kinds of type.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.ApplicationDesign.ApplicationStructure;

using SwcInternalBehavior = torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface ICompatibilityChecker
    {
        /// <summary>
        /// Takes an application data type and returns a bool; the shown code fixes no rule for when
        /// it is true.
        /// </summary>
        bool CheckAdt(IApplicationDataType adt);

        /// <summary>
        /// The implementation data type counterpart of CheckAdt, with the same bool result.
        /// </summary>
        bool CheckIdt(IImplementationDataType idt);
    }
}
