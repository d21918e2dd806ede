namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.AnyInstanceRefSubtypes
{
    /// <summary>
    /// Marker of the classes whose elements may be the target of an instance reference.
    /// </summary>
    public interface ITargetRef : IReferrable
    {
    }
}
