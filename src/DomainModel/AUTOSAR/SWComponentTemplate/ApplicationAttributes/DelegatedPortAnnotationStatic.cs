using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DelegatedPortAnnotationStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DelegatedPortAnnotation.SignalFan"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SignalFan;
    } // of class DelegatedPortAnnotationStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.ApplicationAttributes
