using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency
{
    /// <summary>
    /// The mapping of a persistency port prototype of an executable to a file storage (PERSISTENCY-PORT-PROTOTYPE-TO-FILE-STORAGE-MAPPING).
    /// </summary>
    public interface IPersistencyPortPrototypeToFileStorageMapping : IIdentifiable
    {
    }
}
