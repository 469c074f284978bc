using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace jalrotra.Tests
{
    /// <summary>
    /// Makes PDF documents for the tests.
    /// </summary>
    static class TestPdf
    {
        /// <summary>
        /// A document of A4 pages, each with a black block inside a wide white margin.
        /// </summary>
        public static byte[] Create(int pageCount)
        {
            using var document = new PdfDocument();
            for (int i = 0; i < pageCount; i++)
            {
                var page = document.AddPage();
                page.Width = XUnit.FromPoint(595);
                page.Height = XUnit.FromPoint(842);
                using var gfx = XGraphics.FromPdfPage(page);
                gfx.DrawRectangle(XBrushes.Black, 150 + i * 10, 200, 300, 400);
            }
            using var stream = new MemoryStream();
            document.Save(stream);
            return stream.ToArray();
        }
    }
}
