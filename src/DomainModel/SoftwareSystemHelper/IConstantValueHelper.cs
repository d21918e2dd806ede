using torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Constants;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.SoftwareSystemHelper
{
    /// <summary>
    /// Interface of <see cref="ConstantValueHelper"/>: Tool instrument for value specification ducks.
    /// </summary>
    public interface IConstantValueHelper
    {
        /// <summary>
        /// The representational element.
        /// </summary>
        IValueSpecification ThisValue();

        /// <summary>
        /// Try to create a structure specific variant of this value specification based on the structure of a data type. The check in structure is enough, there is no need for providing additional parameters. The structure specific variants have the same content like ISwcValueSpec.
        /// </summary>
        ElementCheckResult TryCreateForDataType(IAutosarDataType dataType);

        /// <summary>
        /// Sets or changes the short label or does nothing if the structure is not supported.
        /// </summary>
        ElementCheckResult TrySetShortLabel(string value);

        /// <summary>
        /// Access to the application specification. Checks if the structure matches the requirements which are an approximation of the ASAM MCD-2 MC ASAP2 specification.
        /// </summary>
        IValueContHelper SwValueCont { get; }

        /// <summary>
        /// Returns the pattern of this constant.
        /// </summary>
        ConstantValuePattern GetPattern();

        /// <summary>
        /// Try to create specific primitive content according to the demanded pattern.
        /// </summary>
        ElementCheckResult TryCreateForPattern(ConstantValuePattern pattern);

        /// <summary>
        /// Returns the resolved value spec reference.
        /// </summary>
        IConstantValueHelper ResolveReference();
    }
}
