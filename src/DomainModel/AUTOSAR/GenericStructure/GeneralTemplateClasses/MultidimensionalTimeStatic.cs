using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class MultidimensionalTimeStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="MultidimensionalTime.CseCode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CseCode;

        /// <summary>
        /// Gets the static instance for <see cref="MultidimensionalTime.CseCodeFactor"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic CseCodeFactor;
    }
}
