namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A descriptor that the copy constructor of <see cref="BaseElement"/> copies to the copy of
    /// its owner.
    /// </summary>
    public interface ICopyableDescriptor
    {
        /// <summary>
        /// Creates a descriptor of the same type that is not yet bound to an owner (the owner's
        /// property binds it on first access) and holds a copy of this descriptor's content:
        /// values as they are, contained elements copied with
        /// <see cref="BaseElement.CreateElementForCopy"/> for <paramref name="newOwner"/>,
        /// references to the same targets.
        /// </summary>
        /// <param name="newOwner">The copy of the owner.</param>
        /// <param name="copyProtocol">The protocol of the running copy.</param>
        object CreateCopy(BaseElement newOwner, ICopyProtocol copyProtocol);

        /// <summary>
        /// Called when the deep copy is complete: references whose targets were copied in the
        /// same copy move to those copies.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy.</param>
        void InitializeAfterDeepCopy(ICopyProtocol copyProtocol);
    }
}
