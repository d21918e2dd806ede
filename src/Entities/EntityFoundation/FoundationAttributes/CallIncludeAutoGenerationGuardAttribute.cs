using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Marks a member whose generated code is wrapped in an include guard.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class CallIncludeAutoGenerationGuardAttribute : Attribute
    {
    }
}
