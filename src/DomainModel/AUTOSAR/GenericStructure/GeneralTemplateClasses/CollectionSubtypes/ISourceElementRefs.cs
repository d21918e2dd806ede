namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the source elements of a Collection (sourceElementRef).
    /// </summary>
    public interface ISourceElementRefs
    {
    }
}
