using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Marks a persisted field that the ORM mapping names explicitly (identity and version fields of the list proxies).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ManuallyMappedFieldAttribute : Attribute
    {
    }
}
