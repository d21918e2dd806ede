namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// An element that can be deep-copied with its subtree.
    /// </summary>
    public interface ICloneableEntity
    {
        /// <summary>
        /// A standalone deep copy of the element and its subtree; references into the copied
        /// subtree point to the copies, the others to the original targets.
        /// </summary>
        T DeepCopy<T>();
    }
}
