using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class TransformerHardErrorEventStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransformerHardErrorEvent.OperationIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic OperationIref;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="TransformerHardErrorEvent.RequiredTriggerIref"/>.
        /// </summary>
        public static IPropertyDescriptorStatic RequiredTriggerIref;
    } // of class TransformerHardErrorEventStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
