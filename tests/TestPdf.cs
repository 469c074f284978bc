using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;

namespace jalrotra.Tests
{
    /// <summary>
    /// Makes PDF documents for the tests.
    /// </summary>
    static class TestPdf
    {
        /// <summary>
        /// A document of A4 pages, each inside a wide white margin holding a black block turned by 5 degrees, a long
        /// thin line and a speck. Page 1, where there is one, has a note and a link to page 0.
        /// </summary>
        public static byte[] Create(int pageCount)
        {
            using var document = new PdfDocument();
            for (int i = 0; i < pageCount; i++)
            {
                var page = document.AddPage();
                page.Width = XUnit.FromPoint(595);
                page.Height = XUnit.FromPoint(842);
                using (var gfx = XGraphics.FromPdfPage(page))
                {
                    gfx.DrawLine(new XPen(XColors.Black, 1), 60, 100, 535, 100);
                    gfx.DrawRectangle(XBrushes.Black, 60, 760, 2, 2);
                    gfx.RotateAtTransform(5 + i, new XPoint(300, 400));
                    gfx.DrawRectangle(XBrushes.Black, 200, 250, 200, 300);
                }
                if (i == 1)
                {
                    page.AddDocumentLink(new PdfRectangle(new XRect(100, 100, 50, 20)), 1);
                    page.Annotations.Add(new PdfTextAnnotation { Contents = "note", Rectangle = new PdfRectangle(new XRect(300, 700, 20, 20)) });
                }
            }
            using var stream = new MemoryStream();
            document.Save(stream);
            return stream.ToArray();
        }
    }
}
