namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A top-level element of the AUTOSAR model: it stands in a package.
    /// </summary>
    public interface IARElement : IPackageableElement
    {
    }
}
