using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The context of a metaclass in the product's message and help catalog: the tool, the
    /// protocol (message type) and the id of the element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class ContextIDAttribute : Attribute
    {
        /// <summary>
        /// Creates the context id.
        /// </summary>
        /// <param name="tool">The tool (message location).</param>
        /// <param name="protocol">The protocol (message type).</param>
        /// <param name="id">The id of the element.</param>
        public ContextIDAttribute(long tool, long protocol, long id)
        {
            this.Tool = tool;
            this.Protocol = protocol;
            this.Id = id;
        }

        /// <summary>Gets the tool.</summary>
        public long Tool { get; }

        /// <summary>Gets the protocol.</summary>
        public long Protocol { get; }

        /// <summary>Gets the id of the element.</summary>
        public long Id { get; }
    }
}
