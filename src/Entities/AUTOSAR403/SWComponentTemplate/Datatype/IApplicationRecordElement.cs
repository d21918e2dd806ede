using torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Constants;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Datatype
{
    /// <summary>
    /// The interface through which other elements use an ApplicationRecordElement.
    /// </summary>
    public interface IApplicationRecordElement : IApplicationCompositeElementDataPrototype
    {
        /// <summary>Checks that a constant value fits the element; the range check comes out separately.</summary>
        ElementCheckResult CheckConstantValueStructure(IValueSpecification value, out ElementCheckResult rangeResult);
    }
}
