using System.Drawing;

namespace torneTec.ZalmeRa.Entities.Properties
{
    /// <summary>
    /// The GDI+ overlays that mark an element's icon (see <see cref="IconHelper.AddWinformsOverlay"/>).
    /// </summary>
    public static class OverlayIcons
    {
        /// <summary>The overlay of the default element of its owner (the default diagram).</summary>
        public static Image _030401_08 => IconHelper.Load("_030401_08.png");
    }
}
