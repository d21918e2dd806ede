using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CalibrationData
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwValuesStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.MixedContent"/>.
        /// </summary>
        public static IMixedContentDescriptorStatic MixedContent;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.Vtf"/>.
        /// </summary>
        public static IListDescriptorStatic Vtf;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.Vf"/>.
        /// </summary>
        public static IListDescriptorStatic Vf;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.Vt"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic Vt;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.V"/>.
        /// </summary>
        public static IPrimitiveListDescriptorStatic V;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwValues.Vg"/>.
        /// </summary>
        public static IListDescriptorStatic Vg;
    }
}
