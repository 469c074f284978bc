using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace jalrotra.Tests
{
    /// <summary>
    /// The window, its web socket side and its menus.
    /// </summary>
    public class WebSocketTests
    {
        [Fact]
        public void StartOpensTheWindowListeningAndLabelled()
        {
            using var app = new App();

            Assert.True(App.PortInUse());
            Assert.Equal("Web Socket Status: Disconnected", app.Ui(() => app.Get<ToolStripItem>("connectionStatusLabel").Text));
            Assert.Matches(@"^Version: \d+\.\d+\.\d+$", app.Ui(() => app.Get<ToolStripItem>("versionNumberLabel").Text));
            Assert.Equal("Threshold: (40)", app.Text("deskewThresholdLabel"));
            Assert.Equal("Percentage: (200)", app.Text("zoomSmoothPercentageLabel"));
        }

        [Fact]
        public void ConnectingAndLeavingUpdateStatusAndControls()
        {
            using var app = new App();
            using var client = new WebClient();

            App.WaitUntil(() => app.Ui(() => app.Get<ToolStripItem>("connectionStatusLabel").Text) == "Web Socket Status: Connected");
            Assert.True(app.Enabled("destroyChangesButton"));

            client.Close();
            App.WaitUntil(() => app.Ui(() => app.Get<ToolStripItem>("connectionStatusLabel").Text) == "Web Socket Status: Disconnected");
            Assert.False(app.Enabled("destroyChangesButton"));
            Assert.False(app.Enabled("imageCleanupOperationsTabControl"));
        }

        [Theory]
        [InlineData("not json", "Parsing Error")]
        [InlineData("{\"pdfBase64\":\"\",\"pageIndex\":0}", "Data Format Error")]
        [InlineData("{\"pdfBase64\":\"\",\"pageIndex\":0,\"operationMode\":\"print\"}", "Invalid Mode")]
        [InlineData("{\"pdfBase64\":\"\",\"pageIndex\":0,\"operationMode\":\"cleanup\",\"automaticOperation\":\"sharpen\"}", "Invalid Operation")]
        [InlineData("{\"pdfBase64\":\"not base64!\",\"pageIndex\":0,\"operationMode\":\"scan\"}", "Data Format Error")]
        public void InvalidMessageShowsErrorAndClosesConnection(string message, string title)
        {
            using var app = new App();
            using var client = new WebClient();

            client.Send(message);

            Assert.Contains("Please report this to your system administrator.", app.Dialog(title));
            Assert.True(client.Closed());
        }

        [Fact]
        public void DestroyChangesClosesTheConnection()
        {
            using var app = new App();
            using var client = new WebClient();
            App.WaitUntil(() => app.Enabled("destroyChangesButton"));

            app.Click("destroyChangesButton");

            Assert.True(client.Closed());
        }

        [Fact]
        public void FileOptionIsSavedAndRestoredInANewWindow()
        {
            var settings = (System.Configuration.ApplicationSettingsBase)typeof(MainWindow).Assembly
                .GetType("jalrotra.Properties.Settings").GetProperty("Default").GetValue(null);
            bool before;
            using (var app = new App())
            {
                before = app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked);
                app.Click("continueScanningToolStripMenuItem");
                App.WaitUntil(() => app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked) != before);
            }
            settings.Reload();

            using (var app = new App())
            {
                Assert.Equal(!before, app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked));
                app.Click("continueScanningToolStripMenuItem");
                App.WaitUntil(() => app.Ui(() => app.Get<ToolStripMenuItem>("continueScanningToolStripMenuItem").Checked) == before);
            }
        }

        [Fact]
        public void HelpItemsShowTheirText()
        {
            using var app = new App();

            app.Click("scanInstructionsToolStripMenuItem");
            Assert.Contains("Click the \"Insert Scan\" button", app.Dialog("Scan Instructions"));
            app.Click("scanOptionsToolStripMenuItem");
            Assert.Contains("The \"Continue scanning\" option (default: off)", app.Dialog("Scan Options"));
            app.Click("imageCleanupInstructionsToolStripMenuItem");
            Assert.Contains("Click \"Save image cleanup result\"", app.Dialog("Image Cleanup Instructions"));
        }

        [Fact]
        public void MovingASliderUpdatesItsLabel()
        {
            using var app = new App();

            app.Ui(() =>
            {
                var slider = app.Get<HScrollBar>("blobRemovalBlobSizeHscr");
                slider.Value = 123;
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(slider, [new ScrollEventArgs(ScrollEventType.ThumbPosition, 123)]);
                return 0;
            });

            Assert.Equal("Blob Size: (123)", app.Text("blobRemovalBlobSizeLabel"));
        }

        [Fact]
        public void ClosingTheWindowFreesThePort()
        {
            var app = new App();

            app.Dispose();

            Assert.False(App.PortInUse());
        }
    }
}
