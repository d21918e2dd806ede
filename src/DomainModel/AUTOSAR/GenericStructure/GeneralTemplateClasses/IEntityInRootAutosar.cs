using torneTec.ZalmeRa.DomainModel.AUTOSAR.AutosarTopLevelStructure;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses
{
    /// <summary>
    /// An element that lives below an AUTOSAR root.
    /// </summary>
    public interface IEntityInRootAutosar : IARObject
    {
        /// <summary>
        /// Gets the AUTOSAR root that holds the element, or null if the element is in none.
        /// </summary>
        IAutosar RootAutosar { get; }
    }
}
