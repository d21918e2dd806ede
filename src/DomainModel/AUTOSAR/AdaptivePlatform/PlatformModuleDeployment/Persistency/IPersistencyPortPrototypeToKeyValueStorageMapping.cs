using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AdaptivePlatform.PlatformModuleDeployment.Persistency
{
    /// <summary>
    /// The mapping of a persistency port prototype of an executable to a key-value storage (PERSISTENCY-PORT-PROTOTYPE-TO-KEY-VALUE-STORAGE-MAPPING).
    /// </summary>
    public interface IPersistencyPortPrototypeToKeyValueStorageMapping : IIdentifiable
    {
    }
}
