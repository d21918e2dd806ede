using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData
{
    /// <summary>
    /// A special data value (SD): a value with an identifier.
    /// </summary>
    public interface ISd : IARObject
    {
        /// <summary>
        /// Gets the identifier of the value (attribute GID).
        /// </summary>
        IPrimitiveDescriptor<string> Gid { get; }

        /// <summary>
        /// Gets the value.
        /// </summary>
        IPrimitiveDescriptor<string> Value { get; }
    }
}
