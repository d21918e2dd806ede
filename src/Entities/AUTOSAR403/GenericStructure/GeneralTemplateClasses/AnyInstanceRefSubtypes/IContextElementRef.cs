namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements may stand in the context of an instance reference.
    /// </summary>
    public interface IContextElementRef : IReferrable
    {
    }
}
