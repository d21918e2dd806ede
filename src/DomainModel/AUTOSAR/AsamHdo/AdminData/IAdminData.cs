using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
    /// <summary>
    /// Administrative data of an element (ADMIN-DATA): its language and special data groups.
    /// </summary>
    public interface IAdminData : IARObject, ISplittable
    {
        /// <summary>
        /// Gets the master language of the element's documentation (LANGUAGE).
        /// </summary>
        IPrimitiveDescriptor<LEnum?> Language { get; }

        /// <summary>
        /// Gets the special data groups (SDGS).
        /// </summary>
        ICreateableListDescriptor<ISdg> Sdgs { get; }
    }
}
