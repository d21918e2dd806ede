namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A derived property: its value is computed from the owner on each read.
    /// </summary>
    /// <typeparam name="T">Type of the value.</typeparam>
    public interface IReadOnlyPropertyDescriptor<T> : IBaseDescriptor
    {
        /// <summary>
        /// Gets the current value.
        /// </summary>
        T Value { get; }
    }
}
