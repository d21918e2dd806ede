using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ARObjectStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ARObject.S"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic S;

        /// <summary>
        /// Gets the static instance for <see cref="ARObject.T"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic T;

        /// <summary>
        /// Gets the static instance for <see cref="ARObject.Uuid"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Uuid;
    }
}
