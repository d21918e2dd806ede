namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.SoftwareCluster.SoftwareClusterSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of CONTAINED-AR-ELEMENT-REF of a SoftwareCluster.
    /// </summary>
    public interface IContainedArElementRefs
    {
    }
}
