using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace torneTec.ZalmeRa.DomainModel.Properties
{
    /// <summary>
    /// The WPF images of the elements. The product's image files are not part of the code: an image
    /// is read from the assembly's embedded resource Images/NAME and is null where the assembly
    /// carries none.
    /// </summary>
    public static class DomainImages
    {
        /// <summary>
        /// The image with the overlay drawn at half size into the given corner. With no image the
        /// overlay is returned, with no overlay the image.
        /// </summary>
        public static Image AddOverlay(Image image, Image overlay, HorizontalAlignment horizontal = HorizontalAlignment.Left, VerticalAlignment vertical = VerticalAlignment.Bottom)
        {
            if (image?.Source == null)
            {
                return overlay;
            }
            if (overlay?.Source == null)
            {
                return image;
            }

            double width = image.Source.Width;
            double height = image.Source.Height;
            double x = horizontal == HorizontalAlignment.Right ? width / 2 : horizontal == HorizontalAlignment.Center ? width / 4 : 0;
            double y = vertical == VerticalAlignment.Bottom ? height / 2 : vertical == VerticalAlignment.Center ? height / 4 : 0;
            var drawing = new DrawingGroup();
            drawing.Children.Add(new ImageDrawing(image.Source, new Rect(0, 0, width, height)));
            drawing.Children.Add(new ImageDrawing(overlay.Source, new Rect(x, y, width / 2, height / 2)));
            return new Image { Source = new DrawingImage(drawing), Width = image.Width, Height = image.Height };
        }

        /// <summary>
        /// The image of the embedded resource Images/<paramref name="name"/>; null if the assembly has none.
        /// </summary>
        internal static Image Load(string name)
        {
            var stream = typeof(DomainImages).Assembly.GetManifestResourceStream("torneTec.ZalmeRa.DomainModel.Images." + name);
            if (stream == null)
            {
                return null;
            }

            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = stream;
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.EndInit();
            return new Image { Source = bitmap };
        }
    }
}
