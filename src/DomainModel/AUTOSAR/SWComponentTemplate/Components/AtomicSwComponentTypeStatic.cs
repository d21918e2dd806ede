using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class AtomicSwComponentTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="AtomicSwComponentType.InternalBehaviors"/>.
        /// </summary>
        public static IListDescriptorStatic InternalBehaviors;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="AtomicSwComponentType.SymbolProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SymbolProps;
    } // of class AtomicSwComponentTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components
