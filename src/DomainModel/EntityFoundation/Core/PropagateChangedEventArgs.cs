using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// A modification of a property of an element.
    /// </summary>
    public class PropagateChangedEventArgs : EventArgs, IPropagateChangedEventArgs
    {
        /// <summary>Creates the modification of a property of an element.</summary>
        public PropagateChangedEventArgs(IBaseElement source, string propertyName)
        {
            Source = source;
            PropertyName = propertyName;
        }

        /// <inheritdoc/>
        public IBaseElement Source { get; }

        /// <inheritdoc/>
        public string PropertyName { get; }
    }
}
