// Stand-in for Syncfusion's PDF package (Syncfusion.Pdf), which is not served here. It holds only the members
// that the program calls and hands the work on to PDFsharp: a document is kept open in PDFsharp's Modify mode,
// pages of another document are imported from a copy opened in Import mode, and since a PDFsharp document saves
// only once, Save writes it out and opens it again. Being unlicensed, every saved document carries a notice.
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using PdfSharp.Snippets.Font;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;

namespace Syncfusion.Pdf.Parsing
{
    /// <summary>
    /// An existing PDF document, loaded for reading and changing.
    /// </summary>
    public class PdfLoadedDocument : IDisposable
    {
        /// <summary>
        /// The notice that an unlicensed copy of the library writes on every page it saves.
        /// </summary>
        public const string UnlicensedNotice = "Created with an unlicensed copy of the PDF library.";

        private byte[]? _savedBytes;
        private PdfDocument? _importable;

        internal PdfDocument Document { get; private set; }

        public PdfLoadedPageCollection Pages { get; }

        static PdfLoadedDocument()
        {
            GlobalFontSettings.FallbackFontResolver ??= new FailsafeFontResolver();
        }

        public PdfLoadedDocument(byte[] file)
        {
            _savedBytes = file;
            Document = PdfReader.Open(new MemoryStream(file), PdfDocumentOpenMode.Modify);
            Pages = new PdfLoadedPageCollection(this);
        }

        public PdfLoadedDocument(Stream file) : this(ReadAll(file))
        {
        }

        /// <summary>
        /// Writes the document, with the unlicensed notice on each page, to the stream.
        /// </summary>
        public void Save(Stream stream)
        {
            using var copy = PdfReader.Open(new MemoryStream(Snapshot()), PdfDocumentOpenMode.Modify);
            foreach (PdfSharp.Pdf.PdfPage page in copy.Pages)
            {
                using var gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append);
                gfx.DrawString(UnlicensedNotice, new XFont("Arial", 8), XBrushes.Red, new XPoint(4, 10));
            }
            copy.Save(stream, false);
        }

        public void Dispose()
        {
            Document.Dispose();
            _importable?.Dispose();
        }

        /// <summary>
        /// The page at the same place in a copy of this document opened for importing.
        /// </summary>
        internal PdfSharp.Pdf.PdfPage ImportablePage(PdfSharp.Pdf.PdfPage page)
        {
            int index = Array.IndexOf(Document.Pages.Cast<PdfSharp.Pdf.PdfPage>().ToArray(), page);
            _importable ??= PdfReader.Open(new MemoryStream(Snapshot()), PdfDocumentOpenMode.Import);
            return _importable.Pages[index];
        }

        /// <summary>
        /// Called before the pages change: the saved bytes and the copy for importing no longer match.
        /// </summary>
        internal void Changed()
        {
            _savedBytes = null;
            _importable?.Dispose();
            _importable = null;
        }

        /// <summary>
        /// The document's current bytes; after writing them, the document is opened again so that it can change and save again.
        /// </summary>
        private byte[] Snapshot()
        {
            if (_savedBytes == null)
            {
                using var stream = new MemoryStream();
                Document.Save(stream, false);
                _savedBytes = stream.ToArray();
                Document.Dispose();
                Document = PdfReader.Open(new MemoryStream(_savedBytes), PdfDocumentOpenMode.Modify);
            }
            return _savedBytes;
        }

        private static byte[] ReadAll(Stream file)
        {
            using var memory = new MemoryStream();
            file.CopyTo(memory);
            return memory.ToArray();
        }
    }

    /// <summary>
    /// The pages of a loaded document.
    /// </summary>
    public class PdfLoadedPageCollection : IEnumerable<PdfPageBase>
    {
        private readonly PdfLoadedDocument _document;

        internal PdfLoadedPageCollection(PdfLoadedDocument document)
        {
            _document = document;
        }

        public int Count => _document.Document.PageCount;

        public PdfPageBase this[int index] => new PdfPageBase(_document, _document.Document.Pages[index]);

        /// <summary>
        /// Inserts a copy of a page of another loaded document at index.
        /// </summary>
        public void Insert(int index, PdfPageBase page)
        {
            var importable = page.Document.ImportablePage(page.Page);
            _document.Changed();
            _document.Document.Pages.Insert(index, importable);
        }

        public void RemoveAt(int index)
        {
            _document.Changed();
            _document.Document.Pages.RemoveAt(index);
        }

        public IEnumerator<PdfPageBase> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Syncfusion.Pdf
{
    /// <summary>
    /// A page of a loaded document.
    /// </summary>
    public class PdfPageBase
    {
        internal Parsing.PdfLoadedDocument Document { get; }
        internal PdfSharp.Pdf.PdfPage Page { get; }

        internal PdfPageBase(Parsing.PdfLoadedDocument document, PdfSharp.Pdf.PdfPage page)
        {
            Document = document;
            Page = page;
        }

        /// <summary>
        /// The page size in points.
        /// </summary>
        public SizeF Size => new((float)Page.Width.Point, (float)Page.Height.Point);

        public PdfLoadedAnnotationCollection Annotations => new(this);
    }
}

namespace Syncfusion.Pdf.Interactive
{
    /// <summary>
    /// An annotation of a loaded page.
    /// </summary>
    public class PdfAnnotation
    {
        internal PdfDictionary Dictionary { get; }

        internal PdfAnnotation(PdfDictionary dictionary)
        {
            Dictionary = dictionary;
        }

        internal static PdfAnnotation Load(PdfDictionary dictionary)
        {
            bool isLink = dictionary.Elements.GetName("/Subtype") == "/Link";
            bool goesToDocument = dictionary.Elements.ContainsKey("/Dest")
                || dictionary.Elements.GetDictionary("/A")?.Elements.GetName("/S") == "/GoTo";
            return isLink && goesToDocument ? new PdfLoadedDocumentLinkAnnotation(dictionary) : new PdfAnnotation(dictionary);
        }
    }

    /// <summary>
    /// A link annotation whose target is a place in the same document.
    /// </summary>
    public class PdfLoadedDocumentLinkAnnotation : PdfAnnotation
    {
        internal PdfLoadedDocumentLinkAnnotation(PdfDictionary dictionary) : base(dictionary)
        {
        }
    }

    /// <summary>
    /// The annotations of a loaded page.
    /// </summary>
    public class PdfLoadedAnnotationCollection : IEnumerable<PdfAnnotation>
    {
        private readonly PdfPageBase _page;
        private readonly List<PdfAnnotation> _annotations = new();

        internal PdfLoadedAnnotationCollection(PdfPageBase page)
        {
            _page = page;
            var annots = page.Page.Elements.GetArray("/Annots");
            for (int i = 0; i < (annots?.Elements.Count ?? 0); i++)
            {
                if (annots!.Elements.GetDictionary(i) is PdfDictionary dictionary)
                {
                    _annotations.Add(PdfAnnotation.Load(dictionary));
                }
            }
        }

        /// <summary>
        /// Adds an annotation of the same document to the page.
        /// </summary>
        public void Add(PdfAnnotation annotation)
        {
            var annots = _page.Page.Elements.GetArray("/Annots");
            if (annots == null)
            {
                annots = new PdfArray(_page.Page.Owner);
                _page.Page.Elements["/Annots"] = annots;
            }
            annotation.Dictionary.Elements["/P"] = _page.Page.Reference;
            annots.Elements.Add(annotation.Dictionary.Reference != null ? annotation.Dictionary.Reference : annotation.Dictionary);
            _annotations.Add(annotation);
        }

        public IEnumerator<PdfAnnotation> GetEnumerator() => _annotations.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
