using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// A reference whose owner may be split over several project files; it is written into the files of the owner's splits.
    /// </summary>
    /// <typeparam name="T">The type of the target.</typeparam>
    public interface IARSplittablePropertyDescriptor<T> : IARPropertyDescriptor<T>, IARSplittableDescriptor
        where T : class
    {
    }
}
