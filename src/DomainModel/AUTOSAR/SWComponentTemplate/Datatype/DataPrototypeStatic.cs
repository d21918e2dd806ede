using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataPrototypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataPrototype.SwDataDefProps"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwDataDefProps;
    } // of class DataPrototypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
