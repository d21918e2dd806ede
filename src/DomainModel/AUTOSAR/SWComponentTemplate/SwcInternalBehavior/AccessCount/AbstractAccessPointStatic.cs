using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AbstractAccessPointStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AbstractAccessPoint.ReturnValueProvision"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ReturnValueProvision;
    } // of class AbstractAccessPointStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior.AccessCount
