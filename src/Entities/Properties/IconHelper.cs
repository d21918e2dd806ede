using System.Drawing;
using torneTec.ZalmeRa.Entities.Enums;

namespace torneTec.ZalmeRa.Entities.Properties
{
    /// <summary>
    /// The GDI+ icons of the elements. The product's image files are not part of the code: an icon
    /// is read from the assembly's embedded resource Images/NAME and is null where the assembly
    /// carries none.
    /// </summary>
    public static class IconHelper
    {
        /// <summary>
        /// A new bitmap of the icon with the overlay drawn at half size into the given corner. With
        /// no icon the overlay is returned, with no overlay the icon.
        /// </summary>
        public static Image AddWinformsOverlay(Image image, Image overlay, ImageCornerEnum corner)
        {
            if (image == null)
            {
                return overlay;
            }
            if (overlay == null)
            {
                return image;
            }

            int width = image.Width / 2;
            int height = image.Height / 2;
            var area = corner == ImageCornerEnum.South_East
                ? new Rectangle(image.Width - width, image.Height - height, width, height)
                : new Rectangle(0, 0, width, height);
            var result = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(result))
            {
                graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                graphics.DrawImage(overlay, area);
            }
            return result;
        }

        /// <summary>
        /// The icon of the embedded resource Images/<paramref name="name"/>; null if the assembly has none.
        /// </summary>
        internal static Image Load(string name)
        {
            var stream = typeof(IconHelper).Assembly.GetManifestResourceStream("torneTec.ZalmeRa.Entities.Images." + name);
            return stream == null ? null : Image.FromStream(stream);
        }
    }
}
