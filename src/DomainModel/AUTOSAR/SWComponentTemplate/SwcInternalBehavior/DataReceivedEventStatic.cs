using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataReceivedEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataReceivedEvent.DataIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic DataIref;
    } // of class DataReceivedEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
