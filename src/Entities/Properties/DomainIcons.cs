using System.Drawing;

namespace torneTec.ZalmeRa.Entities.Properties
{
    /// <summary>
    /// The GDI+ icons of the element classes (see <see cref="IconHelper"/>).
    /// </summary>
    public static class DomainIcons
    {
        /// <summary>The icon of a composition diagram.</summary>
        public static Image CompositionDiagram => IconHelper.Load("CompositionDiagram.png");
    }
}
