/*
 * Declares one conversion step that takes an ADT constant and an IDT constant, given the target
 * IDT and a compu method.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using Autosar = torneTec.ZalmeRa.DomainModel.AUTOSAR;

#nullable enable
namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    interface IConstantConverter
    {
        /// <summary>
        /// Returns a bool, and the shown signature does not say what true means.
        /// </summary>
        bool Convert(
            IConstantSpecification adtConstant,
            IConstantSpecification idtConstant,
            IImplementationDataType idt,
            torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod.ICompuMethod compuMethod);
    }
}
