using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A property of a simple value (string, number, bool, enum...).
    /// </summary>
    public interface IPrimitiveDescriptor<T> : IPropertyDescriptor<T>
    {
        /// <summary>The current value (same as <see cref="Value"/>).</summary>
        T Get();

        /// <summary>Sets the value; throws if a check refuses it.</summary>
        void Set(T value);

        /// <summary>Sets the value if the checks allow it; returns the check result.</summary>
        ElementCheckResult TrySet(T value);

        /// <summary>Success if the value may be set.</summary>
        ElementCheckResult CheckSet(T value);
    }
}
