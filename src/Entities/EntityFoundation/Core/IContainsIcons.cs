namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Marks an element that is shown with an image (<see cref="BaseElement.DefaultWpfImage"/>).
    /// It declares no member: a WPF type in an interface (or virtual) member would keep every
    /// implementing class from loading where WPF is absent (Mono).
    /// </summary>
    public interface IContainsIcons
    {
    }
}
