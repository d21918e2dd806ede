namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ParameterInAtomicSWCTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ParameterInAtomicSWCTypeInstanceRef.TargetDataPrototypeRef.
    /// </summary>
    public interface ITargetDataPrototypeRef
    {
    }
}
