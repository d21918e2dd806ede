/*
 * Decides whether a compound primitive parameter's application type and its implementation type
 * allow an internal init constant to be generated, and submits a message for the rejections it
 * reports. CheckAdt filters by the application type's category. CheckIdt applies a nested
 * structure test and then the implementation type's own constant check.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.ImplementationDataType;
using torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper.CommonStructure.Constants;

namespace torneTec.ZalmeRa.DomainModel.Utility.CompoundPrimitives.ConstantGeneration;

internal class CompatibilityChecker: ICompatibilityChecker
{
    public bool CheckAdt(IApplicationDataType adt)
    {
        // Only COM_AXIS, CURVE and MAP pass. The listed unsupported categories are reported, while
        // any other category is rejected without a message.
        switch (adt.Category.Value)
        {
            case "COM_AXIS":
            case "CURVE":
            case "MAP":
                return true;
            case "RES_AXIS":
            case "STRING":
            case "CUBOID":
            case "CUBE_4":
            case "CUBE_5":
            case "VAL_BLK":
                ConstantHelper.GetMessageForCanCreateConstantKind(CanCreateConstantKind.NotSupportedPrimitiveElement, adt).Submit();
                return false;
            default:
                return false;
        }
    }

    public bool CheckIdt(IImplementationDataType idt)
    {
        // The structure test runs first, so an implementation type with a STRUCTURE layer is
        // reported as an unsupported primitive element before CheckCanCreateConstant is consulted.
        if (!CheckNonStructureInside(idt.ResolveReference()))
        {
            ConstantHelper.GetMessageForCanCreateConstantKind(CanCreateConstantKind.NotSupportedPrimitiveElement, idt).Submit();
            return false;
        }

        var result = idt.CheckCanCreateConstant();
        // Only these two kinds reject; every other kind returned counts as compatible.
        if (result is CanCreateConstantKind.InvalidIdtStructure or CanCreateConstantKind.NotSupportedPrimitiveElement)
        {
            ConstantHelper.GetMessageForCanCreateConstantKind(result, idt).Submit();
            return false;
        }

        return true;
    }

    private bool CheckNonStructureInside(IImplementationDataTypeContent? idtContent)
    {
        // An unresolvable reference is not treated as a structure.
        if (idtContent == null) return true;
        if (idtContent.Category.Value == "STRUCTURE") return false;

        foreach (var element in idtContent.SubElements)
            return CheckNonStructureInside(element.ResolveReference());

        return true;
    }
}
