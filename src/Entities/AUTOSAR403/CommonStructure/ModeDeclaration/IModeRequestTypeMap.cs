namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.ModeDeclaration
{
    /// <summary>
    /// The interface of <see cref="ModeRequestTypeMap"/>.
    /// </summary>
    public interface IModeRequestTypeMap : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IARObject
    {
    }
}
