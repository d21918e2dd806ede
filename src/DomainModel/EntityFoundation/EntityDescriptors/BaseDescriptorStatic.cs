using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// Base of the static descriptors: the property name that all instance descriptors of the
    /// property share.
    /// </summary>
    public abstract class BaseDescriptorStatic : IBaseDescriptorStatic
    {
        /// <summary>
        /// Creates the static descriptor of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the described property.</param>
        protected BaseDescriptorStatic(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentNullException(nameof(propertyName));
            }
            this.PropertyName = propertyName;
        }

        /// <inheritdoc/>
        public string PropertyName { get; }
    }
}
