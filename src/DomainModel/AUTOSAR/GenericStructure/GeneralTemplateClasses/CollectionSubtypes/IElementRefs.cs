namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of the elements of a Collection (elementRef).
    /// </summary>
    public interface IElementRefs
    {
    }
}
