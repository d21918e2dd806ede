namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.UploadableSoftwarePackage.RootSwClusterDesignComponentPrototypeSubtypes
{
    /// <summary>
    /// Marks the classes that may stand as the target of APPLICATION-TYPE-TREF of a RootSwClusterDesignComponentPrototype.
    /// </summary>
    public interface IApplicationTypeTref
    {
    }
}
