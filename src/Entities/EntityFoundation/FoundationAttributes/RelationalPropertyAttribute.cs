using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Describes a relational property: its interface and class, whether it depends on its owner, and the property pointing back.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RelationalPropertyAttribute : Attribute
    {
        public RelationalPropertyAttribute(Type interfaceType, Type classType)
        {
            this.InterfaceType = interfaceType;
            this.ClassType = classType;
        }

        public Type InterfaceType { get; }

        public Type ClassType { get; }

        /// <summary>True if the related element depends on (is deleted with) its owner.</summary>
        public bool DependentProperty { get; set; }

        /// <summary>The property of the related element that points back, e.g. "Owner".</summary>
        public string ReverseProperty { get; set; }
    }
}
