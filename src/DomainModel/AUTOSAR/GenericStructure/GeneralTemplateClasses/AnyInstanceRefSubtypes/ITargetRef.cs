namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the target of an AnyInstanceRef (targetRef).
    /// </summary>
    public interface ITargetRef
    {
    }
}
