using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.VariantHandling;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.AsamHdo.Constraints
{
    /// <summary>
    /// The interface through which other elements use a Limit.
    /// </summary>
    public interface ILimit : INumericalValueVariationPoint
    {
    }
}
