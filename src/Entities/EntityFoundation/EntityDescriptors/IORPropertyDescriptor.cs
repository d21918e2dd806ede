using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors
{
    /// <summary>
    /// A reference property: it holds an <see cref="ObjectReference"/> and gives its resolved target.
    /// </summary>
    public interface IORPropertyDescriptor<T> : IPropertyDescriptor<T>
        where T : class
    {
        /// <summary>The state of the held reference (export path, access error).</summary>
        ObjectReferenceState AUTOSARReference { get; }

        /// <summary>The target as <typeparamref name="TAs"/>; null if it is none.</summary>
        TAs ValueAs<TAs>() where TAs : class;

        /// <summary>The target; failure if a reference is held whose target cannot be reached.</summary>
        ElementCheckResult TryGet(out T value);

        /// <summary>Refers to the given element; throws if a check refuses it.</summary>
        void Set(T value);

        ElementCheckResult TrySet(T value);

        ElementCheckResult CheckSet(T value);

        /// <summary>Refers to the element with the given path (as read from ARXML).</summary>
        void Set(string path, string destination, string referenceBase);

        /// <summary>Refers to the reference's target, with the given destination and base.</summary>
        void Set(ObjectReference reference, string destination, string referenceBase);
    }
}
