using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ImplementationDataTypes;
using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.SoftwareSystemHelper
{
    /// <summary>
    /// The interface through which other elements use a ConstantValueHelper.
    /// </summary>
    public interface IConstantValueHelper
    {
        /// <summary>Creates the constant value that the given data type needs.</summary>
        ElementCheckResult TryCreateForDataType(IAutosarDataType dataType);

        /// <summary>Creates the constant value that the given implementation data type element needs.</summary>
        ElementCheckResult TryCreateForDataType(IImplementationDataTypeElement dataType);

        /// <summary>Creates an empty value of the kind the pattern needs, or keeps the current one of that kind.</summary>
        ElementCheckResult TryCreateForPattern(ConstantValuePattern pattern);

        /// <summary>Sets the SHORT-LABEL of the value.</summary>
        ElementCheckResult TrySetShortLabel(string value);

        /// <summary>The helper of the constant value that a constant reference refers to; null if there is none.</summary>
        IConstantValueHelper ResolveReference();
    }
}
