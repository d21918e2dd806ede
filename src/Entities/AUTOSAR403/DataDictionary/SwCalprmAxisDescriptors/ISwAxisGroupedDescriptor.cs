using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.DataDictionary.SwCalprmAxisDescriptors
{
    /// <summary>
    /// The descriptor of the axis type properties (SW-AXIS-GROUPED or SW-AXIS-INDIVIDUAL) of a <see cref="SwCalprmAxis"/>.
    /// </summary>
    public interface ISwAxisGroupedDescriptor : IPropertyDescriptor<ISwCalprmAxisTypeProps>
    {
        /// <summary>Sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisGrouped"/>.</summary>
        ISwAxisGrouped SetNewSwAxisGrouped();

        /// <summary>Sets the this <see langword="descriptor"/> to a new <see cref="ISwAxisIndividual"/>.</summary>
        ISwAxisIndividual SetNewSwAxisIndividual();
    }
}
