namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Implementation.CodeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the callbackHeaderRefs of a Code.
    /// </summary>
    public interface ICallbackHeaderRefs
    {
    }
}
