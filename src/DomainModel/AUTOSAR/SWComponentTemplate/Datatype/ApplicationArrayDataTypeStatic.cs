using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ApplicationArrayDataTypeStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayDataType.BlueprintPolicys"/>.
        /// </summary>
        public static IListDescriptorStatic BlueprintPolicys;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayDataType.DynamicArraySizeProfile"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DynamicArraySizeProfile;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="ApplicationArrayDataType.Element"/>.
        /// </summary>
        public static IPropertyDescriptorStatic Element;
    } // of class ApplicationArrayDataTypeStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Datatype
