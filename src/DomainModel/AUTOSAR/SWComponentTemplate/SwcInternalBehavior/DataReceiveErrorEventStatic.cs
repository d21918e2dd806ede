using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataReceiveErrorEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataReceiveErrorEvent.DataIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataIref;
    } // of class DataReceiveErrorEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
