using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ReceptionComSpecPropsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceptionComSpecProps.DataUpdatePeriod"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataUpdatePeriod;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ReceptionComSpecProps.Timeout"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Timeout;
    } // of class ReceptionComSpecPropsStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Communication
