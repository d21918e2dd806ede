using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Marks a field of an element that holds derived state: it is not copied with the element.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class TransientFieldAttribute : Attribute
    {
    }
}
