// Stand-in for Syncfusion's PdfToImageConverter package, which is not served here. It hands rendering on to
// Magick.NET, which calls Debian's ghostscript.
using ImageMagick;
using ImageMagick.Formats;

namespace Syncfusion.PdfToImageConverter
{
    /// <summary>
    /// Renders the pages of a PDF document as images.
    /// </summary>
    public class PdfToImageConverter : IDisposable
    {
        private const int DENSITY = 96;

        private byte[] _pdf;

        static PdfToImageConverter()
        {
            MagickNativeLoader.Load();
        }

        public void Load(Stream file)
        {
            using var memory = new MemoryStream();
            file.CopyTo(memory);
            _pdf = memory.ToArray();
        }

        /// <summary>
        /// Returns a PNG image of the page at 96 DPI.
        /// </summary>
        public Stream Convert(int pageIndex, bool keepTransparency, bool isSkipAnnotations)
        {
            var settings = new MagickReadSettings
            {
                Density = new Density(DENSITY),
                Format = MagickFormat.Pdf,
                FrameIndex = (uint)pageIndex,
                FrameCount = 1
            };
            settings.SetDefines(new PdfReadDefines { HideAnnotations = isSkipAnnotations });

            using var image = new MagickImage(_pdf, settings);
            if (!keepTransparency)
            {
                image.BackgroundColor = MagickColors.White;
                image.Alpha(AlphaOption.Remove);
            }
            return new MemoryStream(image.ToByteArray(MagickFormat.Png));
        }

        public void Dispose()
        {
            _pdf = null;
        }
    }
}
