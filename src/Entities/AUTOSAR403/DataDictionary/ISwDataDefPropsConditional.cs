using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Units;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.SoftwareSystemHelper;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary
{
    /// <summary>
    /// The interface of <see cref="SwDataDefPropsConditional"/>.
    /// </summary>
    public interface ISwDataDefPropsConditional : ISwDataDefPropsContent
    {
        /// <summary>Success if the current UnitRef is valid.</summary>
        ElementCheckResult CheckUnitRef();

        /// <summary>Sets UnitRef to <paramref name="value"/> if the checks allow it.</summary>
        ElementCheckResult TrySetUnitRef(IUnit value);

        /// <summary>Success if the current SwTextProps is valid.</summary>
        ElementCheckResult CheckSwTextProps();

        /// <summary>Success if the current SwValueBlockSize is valid.</summary>
        ElementCheckResult CheckSwValueBlockSize();

        /// <summary>The SwValueBlockSizeProxy.</summary>
        IDoubleFormula SwValueBlockSizeProxy { get; }
    }
}
