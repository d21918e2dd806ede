namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.CollectionSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements a collection may hold.
    /// </summary>
    public interface IElementRefs : IIdentifiable
    {
    }
}
