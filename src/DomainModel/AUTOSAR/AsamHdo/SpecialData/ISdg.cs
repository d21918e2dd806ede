using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// A special data group (SDG): a named group of special data values and nested groups.
    /// </summary>
    public interface ISdg : IARObject
    {
        /// <summary>
        /// Gets the identifier of the group (attribute GID).
        /// </summary>
        IPrimitiveDescriptor<string> Gid { get; }

        /// <summary>
        /// Gets the content of the group.
        /// </summary>
        ICreateablePropertyDescriptor<ISdgContents> SdgContentsType { get; }
    }
}
