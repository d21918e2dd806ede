using System;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Passes the property changes of an element on to the named property's element, e.g. "Owner".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class PropertyChangedDelegationAttribute : Attribute
    {
        public PropertyChangedDelegationAttribute(string targetProperty)
        {
            this.TargetProperty = targetProperty;
        }

        public string TargetProperty { get; }
    }
}
