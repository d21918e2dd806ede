using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class OperationInvokedEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="OperationInvokedEvent.OperationIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OperationIref;
    } // of class OperationInvokedEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
