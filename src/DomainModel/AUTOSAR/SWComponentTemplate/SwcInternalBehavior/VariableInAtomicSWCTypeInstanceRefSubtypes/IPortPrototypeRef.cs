namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.VariableInAtomicSWCTypeInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of VariableInAtomicSWCTypeInstanceRef.PortPrototypeRef.
    /// </summary>
    public interface IPortPrototypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}
