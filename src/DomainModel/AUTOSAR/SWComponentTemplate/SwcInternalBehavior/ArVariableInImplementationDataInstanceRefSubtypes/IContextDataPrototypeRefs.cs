namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ArVariableInImplementationDataInstanceRef.ContextDataPrototypeRefs.
    /// </summary>
    public interface IContextDataPrototypeRefs
    {
    }
}
