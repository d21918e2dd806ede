namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element that a package or a collection can hold.
    /// </summary>
    public interface ICollectableElement : IARObject
    {
    }
}
