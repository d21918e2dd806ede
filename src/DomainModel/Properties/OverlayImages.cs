using System.Windows.Controls;

namespace torneTec.ZalmeRa.DomainModel.Properties
{
    /// <summary>
    /// The WPF overlays that mark an element's image (see <see cref="DomainImages.AddOverlay"/>).
    /// </summary>
    public static class OverlayImages
    {
        /// <summary>The overlay of an element that stands for another one (a prototype of its type).</summary>
        public static Image Link => DomainImages.Load("Link.png");

        /// <summary>The overlay of the default element of its owner (the default diagram).</summary>
        public static Image Default => DomainImages.Load("Default.png");

        /// <summary>The overlay of an element that a role assigns (the data of a role based assignment).</summary>
        public static Image Role => DomainImages.Load("Role.png");
    }
}
