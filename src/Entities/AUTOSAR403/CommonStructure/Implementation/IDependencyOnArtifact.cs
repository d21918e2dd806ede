namespace torneTec.ZalmeRa.Entities.AUTOSAR403.CommonStructure.Implementation
{
    /// <summary>
    /// The interface of <see cref="DependencyOnArtifact"/>.
    /// </summary>
    public interface IDependencyOnArtifact : torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses.IIdentifiable
    {
    }
}
