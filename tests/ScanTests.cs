using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using NTwain;
using PdfSharp.Pdf.IO;
using Xunit;

namespace jalrotra.Tests
{
    /// <summary>
    /// Scan mode, driven from the web application's messages, with the stand-in scanner.
    /// </summary>
    public class ScanTests
    {
        private static readonly byte[] Pdf = TestPdf.Create(2);
        private static readonly Size[] ScanSizes = [new(200, 300), new(300, 150), new(250, 250)];

        /// <summary>
        /// Points the stand-in scanner at a new folder holding the given scans, named in order: 24-bit JPEGs, as a
        /// scanner gives.
        /// </summary>
        private static void LoadScanner(params Size[] sizes)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            for (int i = 0; i < sizes.Length; i++)
            {
                using var bitmap = new Bitmap(sizes[i].Width, sizes[i].Height, PixelFormat.Format24bppRgb);
                bitmap.Save(Path.Combine(folder, $"scan{i}.jpg"), ImageFormat.Jpeg);
            }
            Environment.SetEnvironmentVariable(TwainSession.ScannerFolderVariable, folder);
        }

        private static (App, WebClient) StartScan(string automaticOperation = null)
        {
            var app = new App();
            app.Ui(() => app.Get<ToolStripMenuItem>("resizeScansAutomaticallyToolStripMenuItem").Checked = false);
            var client = new WebClient();
            client.Send(WebClient.Message(Pdf, 1, "scan", automaticOperation));
            App.WaitUntil(() => app.Enabled("insertScanButton") || automaticOperation != null);
            return (app, client);
        }

        private static void InsertScan(App app)
        {
            app.Click("insertScanButton");
            App.WaitUntil(() => app.Enabled("insertScanButton") && app.Enabled("sendChangesButton"));
        }

        private static string PageLabel(App app) => app.Text("previewBeforeCurrentPageLabel");

        private static Size Preview(App app) => app.Ui(() => app.Get<PictureBox>("previewBeforePictureBox").Image.Size);

        private static PdfSharp.Pdf.PdfDocument SendBack(App app, WebClient client)
        {
            app.Click("sendChangesButton");
            var reply = client.Reply();
            Assert.Equal("Scans inserted", (string)reply["status"]);
            return PdfReader.Open(new MemoryStream(Convert.FromBase64String((string)reply["pdfBase64"])), PdfDocumentOpenMode.Import);
        }

        private static Size PageSize(PdfSharp.Pdf.PdfDocument document, int index) => new((int)Math.Round(document.Pages[index].Width.Point), (int)Math.Round(document.Pages[index].Height.Point));

        [Fact]
        public void ScanModeEnablesInsertScanOnly()
        {
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                Assert.True(app.Enabled("insertScanButton"));
                Assert.False(app.Enabled("imageCleanupOperationsTabControl"));
                Assert.False(app.Enabled("sendChangesButton"));
            }
        }

        [Fact]
        public void InsertScanShowsTheFirstPage()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                InsertScan(app);

                Assert.Equal("Current Page: 1/3", PageLabel(app));
                Assert.Equal(ScanSizes[0], Preview(app));
                Assert.True(app.Enabled("previewBeforeRotateLeftButton") && app.Enabled("previewBeforeDeleteButton") && app.Enabled("previewBeforeNextButton"));
                Assert.False(app.Enabled("previewBeforePrevButton"));
            }
        }

        [Fact]
        public void PrevAndNextMoveThroughThePages()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                InsertScan(app);

                app.Click("previewBeforeNextButton");
                app.Click("previewBeforeNextButton");
                App.WaitUntil(() => PageLabel(app) == "Current Page: 3/3");
                Assert.Equal(ScanSizes[2], Preview(app));
                Assert.False(app.Enabled("previewBeforeNextButton"));
                app.Click("previewBeforePrevButton");
                App.WaitUntil(() => PageLabel(app) == "Current Page: 2/3");
                Assert.Equal(ScanSizes[1], Preview(app));
                Assert.True(app.Enabled("previewBeforePrevButton") && app.Enabled("previewBeforeNextButton"));
            }
        }

        [Fact]
        public void RotatedPagesAreSentInOrderAtTheirOwnSize()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                InsertScan(app);

                app.Click("previewBeforeRotateRightButton");
                app.Click("previewBeforeRotateRightButton");
                app.Click("previewBeforeRotateLeftButton");
                App.WaitUntil(() => Preview(app) == new Size(300, 200));
                using var document = SendBack(app, client);
                Assert.Equal([new(595, 842), new(300, 200), ScanSizes[1], ScanSizes[2], new(595, 842)], Enumerable.Range(0, 5).Select(i => PageSize(document, i)));

                // Sending again inserts the same scans into the document as received, not into the one sent
                using var again = SendBack(app, client);
                Assert.Equal(Enumerable.Range(0, 5).Select(i => PageSize(document, i)), Enumerable.Range(0, again.PageCount).Select(i => PageSize(again, i)));
            }
        }

        [Fact]
        public void DeleteShowsTheNeighbourAndUpdatesTheLabel()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                InsertScan(app);
                app.Click("previewBeforeNextButton");

                app.Click("previewBeforeDeleteButton");

                App.WaitUntil(() => Preview(app) == ScanSizes[2]);
                Assert.Equal("Current Page: 2/2", PageLabel(app));
                Assert.False(app.Enabled("previewBeforeNextButton"));
            }
        }

        [Fact]
        public void ContinueScanningKeepsEarlierPages()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                InsertScan(app);
                app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked = true);
                InsertScan(app);
                App.WaitUntil(() => PageLabel(app) == "Current Page: 1/6");

                app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked = false);
                LoadScanner(new Size(120, 80));
                InsertScan(app);
                App.WaitUntil(() => PageLabel(app) == "Current Page: 1/1");
                Assert.Equal(new Size(120, 80), Preview(app));
            }
        }

        [Fact]
        public void SendBackResizesToTheAveragePageSize()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                app.Ui(() => app.Get<ToolStripMenuItem>("resizeScansAutomaticallyToolStripMenuItem").Checked = true);
                InsertScan(app);
                app.Click("previewBeforeRotateRightButton");

                using var document = SendBack(app, client);
                Assert.Equal([new(595, 842), new(842, 595), new(595, 842), new(595, 842), new(595, 842)], Enumerable.Range(0, 5).Select(i => PageSize(document, i)));
            }
        }

        [Fact]
        public void AutomaticScanRepliesWithoutAClick()
        {
            LoadScanner(ScanSizes);
            var (app, client) = StartScan("scan");
            using (app)
            using (client)
            {
                Assert.Equal("Scans inserted", (string)client.Reply()["status"]);
            }
        }

        [Fact]
        public void EmptyScannerShowsScanErrorAndKeepsSendDisabled()
        {
            LoadScanner();
            var (app, client) = StartScan();
            using (app)
            using (client)
            {
                app.Click("insertScanButton");

                Assert.Contains("An error occurred during the scan operation.", app.Dialog("Scan Error"));
                App.WaitUntil(() => app.Enabled("insertScanButton"));
                Assert.False(app.Enabled("sendChangesButton"));
            }
        }

        [Fact]
        public void ResizeToFitScalesDownAndCentresOnWhite()
        {
            using var app = new App();
            var resizeToFit = typeof(MainWindow).GetMethod("ResizeToFit", BindingFlags.NonPublic | BindingFlags.Instance);
            using var source = new Bitmap(100, 50);
            using (var graphics = Graphics.FromImage(source))
            {
                graphics.Clear(Color.Black);
            }

            using var result = (Bitmap)resizeToFit.Invoke(app.Window, [source, 60.0, 80.0]);

            Assert.Equal(new Size(60, 80), result.Size);
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(30, 20).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(30, 40).ToArgb());
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(30, 60).ToArgb());
        }
    }
}
