using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationErrorStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationError.ErrorCode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ErrorCode;
    } // of class ApplicationErrorStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.PortInterface
