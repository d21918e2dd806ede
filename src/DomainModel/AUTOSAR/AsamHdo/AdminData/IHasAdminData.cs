using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>
    /// An element that may carry administrative data (ADMIN-DATA).
    /// </summary>
    public interface IHasAdminData
    {
        /// <summary>
        /// Gets the administrative data of the element.
        /// </summary>
        ICreateablePropertyDescriptor<IAdminData> AdminData { get; }
    }
}
