namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.ArVariableInImplementationDataInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of ArVariableInImplementationDataInstanceRef.TargetDataPrototypeRef.
    /// </summary>
    public interface ITargetDataPrototypeRef : torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}
