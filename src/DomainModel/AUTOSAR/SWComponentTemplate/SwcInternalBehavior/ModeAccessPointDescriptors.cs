using torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The interfaces of the special descriptors of <see cref="ModeAccessPoint"/>.
    /// </summary>
    public static partial class ModeAccessPointDescriptors
    {
        /// <summary>
        /// The descriptor of <see cref="ModeAccessPoint.ModeGroupIref"/>.
        /// </summary>
        public interface IModeGroupIrefDescriptor : IPropertyDescriptor<IModeGroupInAtomicSwcInstanceRef>
        {
            /// <summary>
            /// Creates a new PModeGroupInAtomicSwcInstanceRef and sets it as the value.
            /// </summary>
            IPModeGroupInAtomicSwcInstanceRef SetNewPModeGroupInAtomicSwcInstanceRef(bool configure = false);

            /// <summary>
            /// Creates a new RModeGroupInAtomicSWCInstanceRef and sets it as the value.
            /// </summary>
            IRModeGroupInAtomicSWCInstanceRef SetNewRModeGroupInAtomicSWCInstanceRef(bool configure = false);
        }
    }
}
