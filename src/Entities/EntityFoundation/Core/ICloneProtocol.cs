namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Record of a deep copy: which original element became which clone. References inside the
    /// copied tree are redirected to the clones; the others stay open until the copy is finished.
    /// </summary>
    public interface ICloneProtocol
    {
        /// <summary>
        /// Finishes the copy: each reference not yet resolved points to the clone of its target
        /// where the target was copied, else to the original target.
        /// </summary>
        void ForceUnresolvedORefsToCloneOrOriginal();
    }
}
