using torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.ComputationMethod;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The interface through which other elements use a DataConstr.
    /// </summary>
    public interface IDataConstr : IARElement
    {
        /// <summary>The strongest physical minimum of the rules, converted with the given scaling where needed.</summary>
        double? ResultingStrongestPhysMin(ICompuMethod scaling);

        /// <summary>The strongest physical maximum of the rules, converted with the given scaling where needed.</summary>
        double? ResultingStrongestPhysMax(ICompuMethod scaling);

        /// <summary>The strongest internal minimum of the rules, converted with the given scaling where needed.</summary>
        double? ResultingStrongestInternalMin(ICompuMethod scaling);

        /// <summary>The strongest internal maximum of the rules, converted with the given scaling where needed.</summary>
        double? ResultingStrongestInternalMax(ICompuMethod scaling);
    }
}
