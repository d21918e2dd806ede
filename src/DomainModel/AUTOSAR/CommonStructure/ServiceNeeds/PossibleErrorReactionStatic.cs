using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.ServiceNeeds
{
    /// <summary>
    /// Container class with the statically instantiated descriptor instances.
    /// </summary>
    public static partial class PossibleErrorReactionStatic
    {
        /// <summary>
        /// Gets the static instance for <see cref="PossibleErrorReaction.ReactionCode"/>.
        /// </summary>
        public static IPrimitiveDescriptorStatic ReactionCode;
    }
}
