using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Names the generator template that produced a member, e.g. "ModelDesign::Properties::BuildBaseTrySetMethod".
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TECOBaseGenAttribute : Attribute
    {
        public TECOBaseGenAttribute(string template)
        {
            this.Template = template;
        }

        public string Template { get; }
    }
}
