/*
 * Resolves a parameter instance's init value to the constant specification it refers to, and
 * accepts it only when that constant holds a compound primitive value. Each rejection submits a
 * message naming the offending element and returns null. A missing init value returns null without
 * a message.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration
{
    class AdtConstantEvaluator : IAdtConstantEvaluator
    {
        public IConstantSpecification TryGetValidAdtConstant(ParameterInstance parameter)
        {
            var initValue = parameter.GetInitValue();
            if (initValue == null)
                return null;

            if (!(initValue is IConstantReference constantReference))
            {
                SoftwareSystemsMessages.OnlyConstantSpecificationsCanBeMapped(initValue.Owner, initValue).Submit();
                return null;
            }

            // The owner of the resolved value is taken as the constant. A null resolved value and
            // an owner of another type both report an empty init value.
            var adtConstant = constantReference.GetResultingValue()?.Owner as IConstantSpecification;
            if (adtConstant == null)
            {
                SoftwareSystemsMessages.InitValueIsEmpty(initValue.Owner, initValue).Submit();
                return null;
            }

            if (adtConstant.GetValueSpecProxy().GetPattern() != ConstantValuePattern.COMPOUND_PRIMITIVE)
            {
                SoftwareSystemsMessages.NotASupportedCompoundPrimitiveConstantSpecification(adtConstant).Submit();
                return null;
            }

            return adtConstant;
        }
    }
}
