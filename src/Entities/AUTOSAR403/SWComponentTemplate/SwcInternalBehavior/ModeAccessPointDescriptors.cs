using torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.Components;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.SWComponentTemplate.SwcInternalBehavior
{
    /// <summary>
    /// The descriptor interfaces of the ModeAccessPoint properties that create values of several kinds.
    /// </summary>
    public class ModeAccessPointDescriptors
    {
        /// <summary>The descriptor of the ModeGroupIref property, with the kinds of value it can create.</summary>
        public interface IModeGroupIrefDescriptor : IPropertyDescriptor<IModeGroupInAtomicSwcInstanceRef>
        {
            IPModeGroupInAtomicSwcInstanceRef SetNewPModeGroupInAtomicSwcInstanceRef();
            IRModeGroupInAtomicSWCInstanceRef SetNewRModeGroupInAtomicSWCInstanceRef();
        }
    }
}
