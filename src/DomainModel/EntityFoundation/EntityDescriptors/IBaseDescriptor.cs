using System.ComponentModel;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property of an element: the descriptor holds the property's content for its owner.
    /// </summary>
    public interface IBaseDescriptor : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the name of the described property.
        /// </summary>
        string PropertyName { get; }

        /// <summary>
        /// Gets whether the descriptor has been bound to its owner.
        /// </summary>
        bool IsInitialized { get; }
    }
}
