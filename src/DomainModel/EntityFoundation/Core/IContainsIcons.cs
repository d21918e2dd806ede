namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element shown with an icon. The icons are reached through the extension properties
    /// of <see cref="ContainsIconsExtensions"/>: WPF types in an interface that every element
    /// implements would keep the element classes from loading where WPF is missing (Mono).
    /// </summary>
    public interface IContainsIcons
    {
    }
}
