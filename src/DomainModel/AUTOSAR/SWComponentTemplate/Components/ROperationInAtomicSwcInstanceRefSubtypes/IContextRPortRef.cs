namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components.ROperationInAtomicSwcInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ROperationInAtomicSwcInstanceRef.ContextRPortRef.
    /// </summary>
    public interface IContextRPortRef : IPortPrototype
    {
    }
}
