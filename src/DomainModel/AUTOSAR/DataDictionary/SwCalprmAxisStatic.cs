using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SwCalprmAxisStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxis.SwAxisIndex"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwAxisIndex;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxis.Category"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic Category;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxis.SwAxisGrouped"/>.
        /// </summary>
        public static IPropertyDescriptorStatic SwAxisGrouped;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxis.SwCalibrationAccess"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic SwCalibrationAccess;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="SwCalprmAxis.DisplayFormat"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic DisplayFormat;
    }
}
