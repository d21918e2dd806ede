using torneTec.ZalmeRa.Entities.EntityFoundation.Core;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element that can be referred to by its short name: a segment of AUTOSAR paths.
    /// </summary>
    public interface IReferrable : IARObject, IShortNamed
    {
        /// <summary>The SHORT-NAME: an identifier, unique among the siblings.</summary>
        IPrimitiveDescriptor<string> ShortName { get; }

        /// <summary>The nearest package that contains the element; null if none does.</summary>
        IARPackage OwningPackage { get; }
    }
}
