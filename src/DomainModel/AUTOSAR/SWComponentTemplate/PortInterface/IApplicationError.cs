using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// The interface of <see cref="ApplicationError"/>.
    /// </summary>
    public interface IApplicationError : IIdentifiable
    {
        /// <summary>
        /// <para>Based on meta attribute <see cref="IApplicationError.ErrorCode">ErrorCode</see></para>
        /// </summary>
        IPrimitiveDescriptor<int?> ErrorCode { get; }
    }
}
