using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataTypeMapStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataTypeMap.ApplicationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ApplicationDataTypeRef;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="DataTypeMap.ImplementationDataTypeRef"/>.
        /// </summary>
        public static IPropertyDescriptorStatic ImplementationDataTypeRef;
    } // of class DataTypeMapStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
