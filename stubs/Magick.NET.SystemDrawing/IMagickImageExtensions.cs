// Stand-in for the Magick.NET.SystemDrawing package, which is not served here: only the ToBitmap() extension
// that the program calls.
using System.Drawing;

namespace ImageMagick
{
    /// <summary>
    /// Conversions from Magick images to System.Drawing.
    /// </summary>
    public static class IMagickImageExtensions
    {
        /// <summary>
        /// Returns a new bitmap holding the image's pixels.
        /// </summary>
        public static Bitmap ToBitmap(this IMagickImage<byte> image)
        {
            using var stream = new MemoryStream(image.ToByteArray(MagickFormat.Png));
            using var bitmap = new Bitmap(stream);
            return new Bitmap(bitmap);
        }
    }
}
