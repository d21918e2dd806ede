namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ParameterInAtomicSWCTypeInstanceRef.RootParameterDataPrototypeRef.
    /// </summary>
    public interface IRootParameterDataPrototypeRef
    {
    }
}
