using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// The place of a member in the ARXML schema: whether it is ordered and optional, then the pairs of schema ids that define it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class SchemeElementAttribute : Attribute
    {
        public SchemeElementAttribute(bool isOrdered, bool isOptional, params int[] schemaIds)
        {
            this.IsOrdered = isOrdered;
            this.IsOptional = isOptional;
            this.SchemaIds = schemaIds;
        }

        public bool IsOrdered { get; }

        public bool IsOptional { get; }

        public int[] SchemaIds { get; }
    }
}
