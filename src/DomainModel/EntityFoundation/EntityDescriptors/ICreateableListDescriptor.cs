using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A multi-valued property whose children the descriptor creates itself.
    /// </summary>
    /// <typeparam name="T">Interface type of the children.</typeparam>
    public interface ICreateableListDescriptor<T> : IListDescriptor<T>
    {
        /// <summary>
        /// Creates a new child and adds it; throws if the checks refuse it.
        /// </summary>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The new child.</returns>
        T AddNew(bool configure = false);

        /// <summary>
        /// Creates a new child and adds it if the checks allow it.
        /// </summary>
        /// <param name="value">The new child, or default if refused.</param>
        /// <param name="configure">If true, the new child configures itself.</param>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult TryAddNew(out T value, bool configure = false);

        /// <summary>
        /// Checks whether a new child may be created and added.
        /// </summary>
        /// <returns>The result of the checks.</returns>
        ElementCheckResult CheckAddNew();

        /// <summary>
        /// Deletes the children that the running ARXML read did not find, and resets the mark
        /// of the others.
        /// </summary>
        void DeleteUntouched();
    }
}
