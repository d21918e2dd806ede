namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
    /// <summary>
    /// A numerical attribute value that may vary.
    /// </summary>
    public interface INumericalValueVariationPoint : IAbstractNumericalVariationPoint
    {
    }
}
