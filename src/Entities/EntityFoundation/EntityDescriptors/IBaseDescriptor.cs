using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property of an element, handed out by the element's descriptor getter: it reads and
    /// writes the element's field through delegates and runs the property's checks before a change.
    /// </summary>
    public interface IBaseDescriptor
    {
        /// <summary>The property name, e.g. "ShortName".</summary>
        string Name { get; }

        /// <summary>The element that has the property.</summary>
        BaseElement Owner { get; }

        /// <summary>True if the property is shown to the user.</summary>
        bool IsVisible { get; }

        /// <summary>Success if the property may be cleared.</summary>
        ElementCheckResult CheckClear();

        /// <summary>Clears the property if the checks allow it; returns the check result.</summary>
        ElementCheckResult TryClear();

        /// <summary>Clears the property; throws if the checks refuse it.</summary>
        void Clear();
    }
}
