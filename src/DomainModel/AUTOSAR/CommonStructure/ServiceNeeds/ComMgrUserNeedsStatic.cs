using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class ComMgrUserNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="ComMgrUserNeeds.MaxCommMode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxCommMode;
    }
}
