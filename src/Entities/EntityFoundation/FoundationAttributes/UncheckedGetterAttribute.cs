using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Marks a descriptor property (or its getter): it hands out the descriptor without checks.
    /// The element's descriptors are the values of these properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, Inherited = true)]
    public sealed class UncheckedGetterAttribute : Attribute
    {
    }
}
