using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class McDataAccessDetailsStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="McDataAccessDetails.RteEventIrefs"/>.
        /// </summary>
        public static IListDescriptorStatic RteEventIrefs;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="McDataAccessDetails.VariableAccessIrefs"/>.
        /// </summary>
        public static IListDescriptorStatic VariableAccessIrefs;
    }
}
