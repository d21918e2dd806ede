namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element shown with an icon (<see cref="BaseElement.DefaultWpfImage"/>,
    /// <see cref="BaseElement.ActualWpfImage"/>). The interface declares no members: WPF types in
    /// an interface that every element implements would keep the element classes from loading
    /// where WPF is missing (Mono).
    /// </summary>
    public interface IContainsIcons
    {
    }
}
