using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class SupervisedEntityNeedsStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.ActivateAtStart"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ActivateAtStart;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.Checkpointss"/>.
        /// </summary>
        public static IListDescriptorStatic Checkpointss;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.EnableDeactivation"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic EnableDeactivation;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.ExpectedAliveCycle"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ExpectedAliveCycle;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.MaxAliveCycle"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MaxAliveCycle;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.MinAliveCycle"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic MinAliveCycle;

        /// <summary>
        /// Gets the static instance for <see cref="SupervisedEntityNeeds.ToleratedFailedCycles"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ToleratedFailedCycles;
    }
}
