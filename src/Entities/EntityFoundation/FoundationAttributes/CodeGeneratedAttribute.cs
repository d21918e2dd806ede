using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Tells whether a member was produced by the code generator (true) or written by hand (false).
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class CodeGeneratedAttribute : Attribute
    {
        public CodeGeneratedAttribute(bool isGenerated)
        {
            this.IsGenerated = isGenerated;
        }

        public bool IsGenerated { get; }
    }
}
