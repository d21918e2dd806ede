namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the context elements of an AnyInstanceRef (contextElementRef).
    /// </summary>
    public interface IContextElementRef
    {
    }
}
