using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A reference whose owner may be split over several project files (the single-reference
    /// sibling of <see cref="ARSplittableListDescriptor{T}"/>).
    /// </summary>
    /// <typeparam name="T">The type of the target.</typeparam>
    [DataContract(IsReference = true)]
    public class ARSplittablePropertyDescriptor<T> : ARPropertyDescriptor<T>, IARSplittablePropertyDescriptor<T>
        where T : class
    {
    }
}
