namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount.AccessCountSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of AccessCount.AccessPointRef.
    /// </summary>
    public interface IAccessPointRef
    {
    }
}
