/*
 * Fills an implementation-side constant from an application-side constant by passing each stored
 * value through the computation method's physical-to-internal conversion. Convert first reads the
 * source values and then builds a value specification shaped by the implementation data type. It
 * flattens that specification into its numerical leaves and writes one converted value per leaf,
 * in order. Any failure submits a message and returns false. Failures after the value
 * specification has been built also clear it, so no partly filled constant is left behind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using torneTec.ZalmeRa.Core;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystems.Messages;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class ConstantConverter : IConstantConverter
{
    public bool Convert(IConstantSpecification adtConstant, IConstantSpecification idtConstant, IImplementationDataType idt, ICompuMethod compuMethod)
    {
        var result = adtConstant.GetValueSpecProxy().SwValueCont.TryGetValues(out var values);
        if (!result)
        {
            var message = SoftwareSystemsMessages.NotASupportedCompoundPrimitiveConstantSpecification(adtConstant);
            message.AddChild(result.Message);
            message.Submit();
            return false;
        }

        result = idtConstant.GetValueSpecProxy().TryCreateForDataType(idt);
        if (!result)
        {
            var message = SoftwareSystemsMessages.CouldNotCreateValueSpecification(idt);
            message.AddChild(result.Message);
            message.Submit();
            return false;
        }
        
        // Arrays are flattened depth-first, so the i-th leaf pairs with the i-th source value. For
        // example, an array of two arrays of three numbers gives six leaves, which must match six
        // values.
        var idtValueSpecs = GetNumericalValueSpecifications(idtConstant.ValueSpec.Value).ToArray();
        if (values.Length != idtValueSpecs.Length)
        {
            SoftwareSystemsMessages.OnlySameLengthForAdtAndIdt(idtValueSpecs.Length, idtConstant, idt, values.Length, adtConstant).Submit();
            idtConstant.ValueSpec.Clear();
            return false;
        }
        
        var shouldBeInteger = IsIntegerType(idt);
        for (var i = 0; i < idtValueSpecs.Length; i++)
        {
            var phys = compuMethod.ComputePhysToInternal(values[i]);
            if (phys == null || double.IsNaN(phys.Value))
            {
                SoftwareSystemsMessages.CouldNotConvertInternalValue(adtConstant, compuMethod, values[i]).Submit();
                // Clearing also discards the leaves already written in earlier iterations.
                idtConstant.ValueSpec.Clear();
                return false;
            }
            
            // Integer base types round half away from zero, so 2.5 becomes 3 and -2.5 becomes -3.
            if (shouldBeInteger)
                phys = Math.Round(phys.Value, MidpointRounding.AwayFromZero);

            // Invariant culture keeps the decimal point as '.' whatever the current locale, so
            // 3.75 is written as "3.75".
            idtValueSpecs[i].TrySetScalarFormula(phys.Value.ToString(CultureInfo.InvariantCulture));
        }

        return true;
    }

    private IEnumerable<INumericalValueSpecification> GetNumericalValueSpecifications(IValueSpecification valueSpecification)
    {
        if (valueSpecification is INumericalValueSpecification simple)
        {
            yield return simple;
        }
        else if (valueSpecification is IArrayValueSpecification array)
        {
            foreach (var simpleInArray in array.Elements.SelectMany(GetNumericalValueSpecifications))
                yield return simpleInArray;
        }
        // other types of value specification are not supported
    }
    
    private bool IsIntegerType(IImplementationDataType idt)
    {
        var idtContent = idt.ResolveReference();
        // Array layers are unwrapped down to the element type. If any layer fails to resolve, the
        // type is null and the result is false.
        while (idtContent?.Category.Value == "ARRAY")
            idtContent = idtContent.GetArrayElement()?.ResolveReference();
        
        var type = idtContent?.GetBaseTypeEnum();
        // Only the eight fixed-size integer base types count. Anything else, including floating
        // point types, keeps the converted value unrounded.
        if (type is BaseTypeEnum.UINT8
            or BaseTypeEnum.UINT16
            or BaseTypeEnum.UINT32
            or BaseTypeEnum.UINT64
            or BaseTypeEnum.SINT8
            or BaseTypeEnum.SINT16
            or BaseTypeEnum.SINT32
            or BaseTypeEnum.SINT64)
        {
            return true;
        }

        return false;
    }
}
