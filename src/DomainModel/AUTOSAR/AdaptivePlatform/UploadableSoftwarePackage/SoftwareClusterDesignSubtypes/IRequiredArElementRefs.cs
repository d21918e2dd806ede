namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.SoftwareClusterDesignSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of REQUIRED-AR-ELEMENT-REF of a SoftwareClusterDesign.
    /// </summary>
    public interface IRequiredArElementRefs
    {
    }
}
