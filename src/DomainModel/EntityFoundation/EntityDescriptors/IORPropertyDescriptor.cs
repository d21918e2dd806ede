namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A single-valued object reference that is not part of the ARXML content, such as the
    /// project file that carries an element's split.
    /// </summary>
    /// <typeparam name="T">Type of the target.</typeparam>
    public interface IORPropertyDescriptor<T> : IBaseDescriptor
        where T : class
    {
        /// <summary>
        /// Gets the target, or null.
        /// </summary>
        T? Value { get; }

        /// <summary>
        /// Sets the target; throws if the checks refuse it.
        /// </summary>
        /// <param name="value">New target, or null.</param>
        void Set(T? value);

        /// <summary>
        /// Removes the target; throws if the checks refuse it.
        /// </summary>
        void Clear();
    }
}
