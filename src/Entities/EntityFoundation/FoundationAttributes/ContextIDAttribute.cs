using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The context id of an entity class: its model partition (location), its context type and
    /// its entity number, e.g. (101, 700, 186). Messages and the ORM's class registry refer to
    /// classes by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class ContextIDAttribute : Attribute
    {
        public ContextIDAttribute(int location, int contextType, int entityId)
        {
            this.Location = location;
            this.ContextType = contextType;
            this.EntityId = entityId;
        }

        /// <summary>The same id given by the enumerations of partitions, contexts and classes.</summary>
        public ContextIDAttribute(object location, object contextType, object entityId)
            : this(Convert.ToInt32(location), Convert.ToInt32(contextType), Convert.ToInt32(entityId))
        {
        }

        /// <summary>The same id given as an array: location, context type, entity number.</summary>
        public ContextIDAttribute(uint[] id)
            : this((int)id[0], (int)id[1], (int)id[2])
        {
        }

        public int Location { get; }

        public int ContextType { get; }

        public int EntityId { get; }
    }
}
