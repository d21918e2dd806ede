namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element that may stand in the ELEMENTS of a package.
    /// </summary>
    public interface IPackageableElement : IIdentifiable, ICollectableElement
    {
    }
}
