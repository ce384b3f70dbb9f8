// Stand-in for the host's controls library: its icons (Ident.Controls.Icons) are blank placeholder images, and its
// logo helper (Ident.Infrastructure.Utility) scales an image to fit a box. WPF imaging.
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Ident.Controls.Icons
{
    public static class IdentControlIcons
    {
        /// <summary>The small logo of the report footer: a blank image.</summary>
        public static ImageSource QiagenSmallLogo
        {
            get { return Blank(155, 130); }
        }

        /// <summary>The logo of the report header: a blank image.</summary>
        public static ImageSource QiagenReportLogo
        {
            get { return Blank(400, 100); }
        }

        internal static BitmapSource Blank(int width, int height)
        {
            var pixels = new byte[width * height * 4];
            var image = BitmapSource.Create(width, height, 96, 96, PixelFormats.Bgra32, null, pixels, width * 4);
            image.Freeze();
            return image;
        }
    }
}

namespace Ident.Infrastructure.Utility
{
    public static class ReportLogoHelper
    {
        /// <summary>Scales the image down, keeping its proportions, so that it fits within the given pixels.</summary>
        public static BitmapSource ResizeImage(BitmapSource image, double maxWidth, double maxHeight)
        {
            var scale = Math.Min(1.0, Math.Min(maxWidth / image.PixelWidth, maxHeight / image.PixelHeight));
            var resized = new TransformedBitmap(image, new ScaleTransform(scale, scale));
            resized.Freeze();
            return resized;
        }
    }
}
