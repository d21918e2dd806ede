using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class RptImplPolicyStatic
    {
        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptImplPolicy.RptEnablerImplType"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptEnablerImplType;

        /// <summary>
        /// Gets the static instance for
        /// <see cref="RptImplPolicy.RptPreparationLevel"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic RptPreparationLevel;
    } // of class RptImplPolicyStatic
} // of namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.SWComponentTemplate.RPTScenario
