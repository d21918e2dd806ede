namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A single-valued property.
    /// </summary>
    public interface IPropertyDescriptor<out T> : IBaseDescriptor
    {
        /// <summary>The current value; null (or default) if none is set.</summary>
        T Value { get; }
    }
}
