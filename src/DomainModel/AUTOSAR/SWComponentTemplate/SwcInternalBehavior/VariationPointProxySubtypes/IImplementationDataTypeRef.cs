namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariationPointProxySubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of VariationPointProxy.ImplementationDataTypeRef.
    /// </summary>
    public interface IImplementationDataTypeRef
    {
    }
}
