using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.AttributeValueVariationPoints
{
    /// <summary>
    /// A time value (in seconds) that may vary.
    /// </summary>
    public interface ITimeValueValueVariationPoint : IAbstractNumericalVariationPoint
    {
    }
}
