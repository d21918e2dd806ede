using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class DataFilterStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.DataFilterType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DataFilterType;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.Mask"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Mask;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.Max"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Max;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.Min"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Min;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.Offset"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Offset;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.Period"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Period;

        /// <summary>
        /// Gets the static instance for <see cref="DataFilter.X"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic X;
    }
}
