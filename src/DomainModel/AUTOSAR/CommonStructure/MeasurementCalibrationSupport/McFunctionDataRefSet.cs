using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.MeasurementCalibrationSupport
{
    /// <summary>
    /// <para>Represents a set of references to the measurement and calibration data of a function
    /// (FLAT-MAP-ENTRY-REFS, MC-DATA-INSTANCE-REFS).</para>
    /// </summary>
    [DataContract(IsReference = true)]
    public class McFunctionDataRefSet : McFunctionDataRefSetContent, IMcFunctionDataRefSet
    {
        /// <summary>
        /// Initializes a new instance owned by <paramref name="owner"/>.
        /// </summary>
        public McFunctionDataRefSet(BaseElement owner) : base(owner)
        {
        }

        /// <summary>
        /// Initializes a new instance as a copy of <paramref name="source"/>.
        /// </summary>
        protected McFunctionDataRefSet(McFunctionDataRefSet source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol)
        {
        }
    }
}
