namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AutosarParameterRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of AutosarParameterRef.LocalParameterRef.
    /// </summary>
    public interface ILocalParameterRef
    {
    }
}
