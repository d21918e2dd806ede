namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.General.ArtifactLocatorSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of REPRESENTED-MODEL-ELEMENT-REF of a ArtifactLocator.
    /// </summary>
    public interface IRepresentedModelElementRef
    {
    }
}
