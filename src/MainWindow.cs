using System.Drawing.Imaging;
using Fleck;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NTwain;
using NTwain.Data;
using Syncfusion.Licensing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using Syncfusion.PdfToImageConverter;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Image = System.Drawing.Image;
using PdfDocument = PdfSharp.Pdf.PdfDocument;
using PdfPage = PdfSharp.Pdf.PdfPage;
using ImageMagick;
using ImageMagick.ImageOptimizers;

namespace jalrotra
{
    public partial class MainWindow : Form
    {
        #region *** WEB SOCKET PROPERTIES ***
        private const string WEB_SOCKET_PROTOCOL = "ws";
        private const string WEB_SOCKET_HOST = "127.0.0.1";
        private const int WEB_SOCKET_PORT = 8181;

        private WebSocketServer _server;
        private IWebSocketConnection _currentClient;
        private WebSocketPDFData _webSocketData;
        private PdfLoadedDocument _originalSyncfusionPdf;
        #endregion

        #region *** TWAIN (SCANNING) PROPERTIES ***
        private const int TWAIN_DSM_READY_STATE = 3;

        private TwainSession _twainSession;
        private List<ScannedPage> _scannedPages;
        #endregion

        #region *** CONSTRUCTOR, SETUP METHODS ***
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            InitializeUI();
            RestoreUserSettings();
        }

        /// <summary>
        /// Update the main UI initially after form is shown.
        /// </summary>
        private void InitializeUI()
        {
            // Add padding for status strip so the version number text isn't cut off on the far right.
            bottomStatusStrip.Padding = new(bottomStatusStrip.Padding.Left, bottomStatusStrip.Padding.Top, bottomStatusStrip.Padding.Left, bottomStatusStrip.Padding.Bottom);

            // Add build number after "Version:" section of version number label.
            versionNumberLabel.Text += " " + Application.ProductVersion?.Split('+')[0];

            InitializeScrollBarLabels();
            InitializeComboBoxes();
        }

        /// <summary>
        /// Adds the current value of each HScrollBar after its corresponding label's text (eg. "Color Fuzz: 1").
        /// </summary>
        private void InitializeScrollBarLabels()
        {
            (Label, HScrollBar)[] labelScrollBarPairs =
            [
                (borderCropColorFuzzLabel, borderCropColorFuzzHscr),
                (borderCropBorderWidthLabel, borderCropBorderWidthHscr),
                (lineRemovalMinLengthLabel, lineRemovalMinLengthHscr),
                (lineRemovalMaxThicknessLabel, lineRemovalMaxThicknessHscr),
                (deskewThresholdLabel, deskewThresholdHscr),
                (shearAngleLabel, shearAngleHscr),
                (erodeAmountLabel, erodeAmountHscr),
                (dilateAmountLabel, dilateAmountHscr),
                (blobRemovalThresholdLabel, blobRemovalThresholdHscr),
                (blobRemovalBlobSizeLabel, blobRemovalBlobSizeHscr),
                (zoomSmoothPercentageLabel, zoomSmoothPercentageHscr)
            ];

            foreach (var (label, scrollBar) in labelScrollBarPairs)
            {
                label.Text += " (" + scrollBar.Value + ")";
            }
        }

        /// <summary>
        /// Initializes various combo boxes' selected indexes.
        /// </summary>
        private void InitializeComboBoxes()
        {
            shearTypeComboBox.SelectedIndex = (int)ShearType.VERTICAL;
            erodeDirectionComboBox.SelectedIndex = (int)EnhancementDirection.ALL;
            dilateDirectionComboBox.SelectedIndex = (int)EnhancementDirection.ALL;
        }

        /// <summary>
        /// Restore various settings from the user profile.
        /// </summary>
        private void RestoreUserSettings()
        {
            resizeScansAutomaticallyToolStripMenuItem.Checked = Properties.Settings.Default.ResizeCheckboxChecked;
            continueScanningToolStripMenuItem.Checked = Properties.Settings.Default.ContinueScanningCheckboxChecked;
            useScannerInterfaceToolStripMenuItem.Checked = Properties.Settings.Default.UseInterfaceCheckboxChecked;
            selectFirstAvailableScannerToolStripMenuItem.Checked = Properties.Settings.Default.FirstScannerCheckboxChecked;
        }
        #endregion

        #region *** FORM EVENT METHODS ***
        private void MainWindow_Load(object sender, EventArgs e)
        {
            InitializeWebSocketServer();
            InitializeTwainSession();
            _scannedPages = new List<ScannedPage>();
        }

        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            CleanupResources();
        }

        /// <summary>
        /// Dispose resources before closing the app.
        /// </summary>
        private void CleanupResources()
        {
            _originalSyncfusionPdf?.Dispose();
            previewBeforePictureBox?.Dispose();
            previewAfterPictureBox?.Dispose();
            _twainSession?.Close();
            _currentClient?.Close();
            _server?.Dispose();
        }
        #endregion

        #region *** WEB SOCKET INITIALIZATION/EVENTS ***
        /// <summary>
        /// Initialize the web socket.
        /// </summary>
        private void InitializeWebSocketServer()
        {
            _server = new WebSocketServer($"{WEB_SOCKET_PROTOCOL}://{WEB_SOCKET_HOST}:{WEB_SOCKET_PORT}");
            _server.RestartAfterListenError = true;

            // The server raises these on its own threads: they run on the UI thread, which owns the controls.
            _server.Start(socket =>
            {
                socket.OnOpen = () => BeginInvoke(() => HandleClientConnected(socket));
                socket.OnClose = () => BeginInvoke(() => HandleClientDisconnected(socket));
                socket.OnMessage = message => BeginInvoke(() => HandleClientMessage(socket, message));
            });
        }

        /// <summary>
        /// Handle client connection events.
        /// </summary>
        private void HandleClientConnected(IWebSocketConnection socket)
        {
            if (_currentClient == null)
            {
                _currentClient = socket;
                UpdateConnectionStatus("Connected");
                destroyChangesButton.Enabled = true;
            }
        }

        /// <summary>
        /// Handle client disconnection events.
        /// </summary>
        private void HandleClientDisconnected(IWebSocketConnection socket)
        {
            if (socket == _currentClient)
            {
                _currentClient = null;
                UpdateConnectionStatus("Disconnected");
                CleanupSession();
            }
        }

        /// <summary>
        /// Route a received message to the main message handler.
        /// </summary>
        private void HandleClientMessage(IWebSocketConnection socket, string message)
        {
            if (socket == _currentClient)
            {
                HandleMessage(message);
            }
        }

        /// <summary>
        /// Update the bottom status strip to reflect the current connection status.
        /// </summary>
        private void UpdateConnectionStatus(string status)
        {
            connectionStatusLabel.Text = connectionStatusLabel.Text?.Replace(
                status == "Connected" ? "Disconnected" : "Connected",
                status);
        }

        /// <summary>
        /// Clear the current session (called on web socket client disconnection events).
        /// </summary>
        private void CleanupSession()
        {
            _originalSyncfusionPdf?.Dispose();
            DisableAllControls();
            ClearPreviewImages();
            _twainSession?.Close();
            _scannedPages?.Clear();
            UpdateCurrentPageLabel(0);
        }

        /// <summary>
        /// Disable the main UI controls.
        /// </summary>
        private void DisableAllControls()
        {
            Type[] exceptionList = [
                typeof(Label),
                typeof(MenuStrip),
                typeof(ToolStripMenuItem),
                typeof(StatusStrip),
                typeof(ToolStripStatusLabel)
            ];

            foreach (Control control in Controls)
            {
                if (!exceptionList.Contains(control.GetType()))
                {
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clear image cleanup preview images.
        /// </summary>
        private void ClearPreviewImages()
        {
            previewBeforePictureBox.Image?.Dispose();
            previewBeforePictureBox.Image = null;
            previewAfterPictureBox.Image?.Dispose();
            previewAfterPictureBox.Image = null;
        }

        /// <summary>
        /// Main message handler triggered when a web socket message is received.
        /// </summary>
        private void HandleMessage(string message)
        {
            var validationResult = ValidateMessage(message);

            if (!validationResult.IsValid)
            {
                ShowErrorAndCloseConnection(validationResult.ErrorMessage, validationResult.ErrorTitle);
                return;
            }

            _webSocketData = validationResult.PdfData;
            _originalSyncfusionPdf?.Dispose();
            _originalSyncfusionPdf = new PdfLoadedDocument(_webSocketData.PdfBytes);

            if (_webSocketData.AutomaticOperation == null)
            {
                Activate();
            }
            if (_webSocketData.OperationMode == "scan")
            {
                ConfigureScanMode();
            }
            else
            {
                ConfigureCleanupMode();
            }
        }

        /// <summary>
        /// Validate incoming web socket message.
        /// </summary>
        private (bool IsValid, string? ErrorMessage, string? ErrorTitle, WebSocketPDFData? PdfData) ValidateMessage(string message)
        {
            JObject? dataObject;

            try
            {
                dataObject = JObject.Parse(message);
            }
            catch
            {
                return (false, "Could not parse message from client as JSON. Please report this to your system administrator.", "Parsing Error", null);
            }

            if (!dataObject.ContainsKey("pdfBase64") || !dataObject.ContainsKey("pageIndex") ||
                !dataObject.ContainsKey("operationMode"))
            {
                return (false, "JSON data missing required properties. Please report this to your system administrator.", "Data Format Error", null);
            }

            string pdfBase64 = dataObject.Value<string>("pdfBase64")!;
            int pageIndex = dataObject.Value<int>("pageIndex");
            string operationMode = dataObject.Value<string>("operationMode")!;
            string? automaticOperation = dataObject.Value<string>("automaticOperation");

            if (operationMode != "scan" && operationMode != "cleanup")
            {
                return (false, "Invalid mode in JSON data. Please report this to your system administrator.", "Invalid Mode", null);
            }

            if (operationMode == "cleanup" && automaticOperation != null &&
                !Enum.GetNames(typeof(WebSocketPDFData.AutomaticCleanupOperations)).ToList().Contains(automaticOperation.ToUpper()))
            {
                return (false, "Invalid automatic operation in JSON data. Please report this to your system administrator.", "Invalid Operation", null);
            }

            try
            {
                var pdfBytes = Convert.FromBase64String(pdfBase64);
                var pdfData = automaticOperation != null
                    ? new WebSocketPDFData(pdfBytes, pageIndex, operationMode, automaticOperation)
                    : new WebSocketPDFData(pdfBytes, pageIndex, operationMode);
                return (true, null, null, pdfData);
            }
            catch (FormatException)
            {
                return (false, "PDF bytes malformed in JSON data. Please report this to your system administrator.", "Data Format Error", null);
            }
        }

        /// <summary>
        /// Show initial error message and close connection.
        /// </summary>
        private void ShowErrorAndCloseConnection(string? message, string? title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            _currentClient?.Close();
        }
        #endregion

        #region *** INITIAL MODE CONFIGURATION ***
        /// <summary>
        /// Run configuration for "scan" mode (called on initial load)
        /// </summary>
        private void ConfigureScanMode()
        {
            // Configure UI
            insertScanButton.Enabled = true;
            imageCleanupOperationsTabControl.Enabled = false;
            imageCleanupSaveResultButton.Enabled = false;
            UpdateScanPreviewButtonStates();

            // Process the web socket message if applicable
            if (_webSocketData.AutomaticOperation == "scan")
            {
                insertScanButton.PerformClick();
            }
        }

        /// <summary>
        /// Run configuration for "cleanup" mode (called on initial load)
        /// </summary>
        private void ConfigureCleanupMode()
        {
            // Configure UI
            LoadPageForCleanup();
            imageCleanupOperationsTabControl.Enabled = true;
            imageCleanupSaveResultButton.Enabled = true;
            insertScanButton.Enabled = false;
            UpdateScanPreviewButtonStates();

            // Process the web socket message if applicable
            if (!string.IsNullOrEmpty(_webSocketData.AutomaticOperation))
            {
                ExecuteAutomaticCleanup();
            }
        }

        /// <summary>
        /// Called on initial "cleanup" configuration; renders the requested PDF page into both preview boxes.
        /// </summary>
        private void LoadPageForCleanup()
        {
            using (var converter = new PdfToImageConverter())
            {
                using (var stream = new MemoryStream(_webSocketData.PdfBytes))
                {
                    converter.Load(stream);

                    using (var imageStream = converter.Convert(_webSocketData.PageIndex, false, true))
                    using (var bitmap = new Bitmap(imageStream))
                    {
                        previewBeforePictureBox.Image = (Bitmap)bitmap.Clone();
                        previewBeforePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                        previewAfterPictureBox.Image = (Bitmap)bitmap.Clone();
                        previewAfterPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                }
            }
        }

        /// <summary>
        /// Run automatic image cleanup through a web socket message trigger.
        /// </summary>
        private void ExecuteAutomaticCleanup()
        {
            var automaticCleanupOperations = Enum.GetNames(typeof(WebSocketPDFData.AutomaticCleanupOperations)).ToList();

            Invoke(() =>
            {
                imageCleanupOperationsTabControl.SelectTab(automaticCleanupOperations.IndexOf(_webSocketData.AutomaticOperation.ToUpper()));
                imageCleanupOperationsTabControl.SelectedTab?.Controls.OfType<Button>().FirstOrDefault()?.PerformClick();
                imageCleanupSaveResultButton.PerformClick();
                sendChangesButton.PerformClick();
            });
        }
        #endregion

        #region *** MESSAGE GENERATION ***
        /// <summary>
        /// Generate message to send back to via web socket based on this window's configuration.
        /// </summary>
        private void sendChangesButton_Click(object sender, EventArgs e)
        {
            if (_webSocketData.OperationMode == "scan")
            {
                ProcessScannedPages();
            }
            else
            {
                ProcessCleanedUpPage();
            }
        }

        /// <summary>
        /// Process and prepare scanned pages for the final PDF document for scan mode, to then send back to the web page.
        /// </summary>
        private void ProcessScannedPages()
        {
            // Insert into the document as received, so that sending again doesn't insert the same scans twice
            _originalSyncfusionPdf.Dispose();
            _originalSyncfusionPdf = new PdfLoadedDocument(_webSocketData.PdfBytes);
            var allOriginalPages = _originalSyncfusionPdf.Pages.Cast<PdfPageBase>();
            double averageWidth = allOriginalPages.Average(page => page.Size.Width);
            double averageHeight = allOriginalPages.Average(page => page.Size.Height);

            using (var tempPdfStream = new MemoryStream())
            {
                using (var tempPdfSharpPdf = new PdfDocument())
                {
                    foreach (var scannedPage in _scannedPages)
                    {
                        AddScannedPageToPdf(tempPdfSharpPdf, scannedPage, averageWidth, averageHeight);
                    }

                    InsertScannedPages(tempPdfSharpPdf, tempPdfStream);
                    SaveAndSendPdf("Scans inserted");
                }
            }
        }

        /// <summary>
        /// Convert the current page to PDF Sharp, replace the original page index in the original PDF document, and generate the approriate message
        /// to send back to the web client.
        /// </summary>
        private void ProcessCleanedUpPage()
        {
            var originalPageSize = _originalSyncfusionPdf.Pages[_webSocketData.PageIndex].Size;
            var originalAnnotations = _originalSyncfusionPdf.Pages[_webSocketData.PageIndex].Annotations;

            using (var tempPdfStream = new MemoryStream())
            {
                using (var tempPdfSharpPdf = new PdfDocument())
                {
                    CreatePdfPageFromBitmap(tempPdfSharpPdf, (Bitmap)previewBeforePictureBox.Image, originalPageSize, ImageFormat.Png);
                    ReplacePageWithAnnotations(tempPdfSharpPdf, tempPdfStream, originalAnnotations);
                    SaveAndSendPdf("Page updated");
                }
            }
        }

        /// <summary>
        /// Takes the scanned page and adds it temporarily as a new page to the final PDF document, to be used to insert pages into the final PDF document.
        /// </summary>
        private void AddScannedPageToPdf(PdfDocument pdfDocument, ScannedPage scannedPage, double averageWidth, double averageHeight)
        {
            var image = scannedPage.Image;
            bool rotated = scannedPage.RotationDegrees % 180 != 0;
            double targetWidth = rotated ? averageHeight : averageWidth;
            double targetHeight = rotated ? averageWidth : averageHeight;

            using (var processedImage = resizeScansAutomaticallyToolStripMenuItem.Checked
                ? ResizeToFit((Bitmap)image, targetWidth, targetHeight)
                : new Bitmap(image, image.Width, image.Height))
            {
                CreatePdfPageFromBitmap(pdfDocument, processedImage, new SizeF(processedImage.Width, processedImage.Height), ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Create a new PDF Sharp page, given a specified bitmap image and page size.
        /// </summary>
        private PdfPage CreatePdfPageFromBitmap(PdfDocument pdfDocument, Bitmap bitmap, SizeF pageSize, ImageFormat format)
        {
            var page = pdfDocument.AddPage();
            page.Width = XUnit.FromPoint(pageSize.Width);
            page.Height = XUnit.FromPoint(pageSize.Height);

            using (var imageStream = new MemoryStream())
            {
                bitmap.Save(imageStream, format);
                imageStream.Position = 0;

                using (var gfx = XGraphics.FromPdfPage(page))
                using (var xImage = XImage.FromStream(imageStream))
                {
                    gfx.DrawImage(xImage, 0, 0, page.Width, page.Height);
                    return page;
                }
            }
        }

        /// <summary>
        /// Insert the new PDF Sharp pages at specified index in original PDF Syncfusion document.
        /// </summary>
        private void InsertScannedPages(PdfDocument tempPdfSharpPdf, MemoryStream tempPdfStream)
        {
            tempPdfSharpPdf.Save(tempPdfStream);
            tempPdfStream.Position = 0;

            using (var tempDocument = new PdfLoadedDocument(tempPdfStream))
            {
                for (int i = 0; i < _scannedPages.Count; i++)
                {
                    _originalSyncfusionPdf.Pages.Insert(_webSocketData.PageIndex + i, tempDocument.Pages[i]);
                }
            }
        }

        /// <summary>
        /// Replace the original page with the new PDF Sharp page, while retaining annotations (to prevent link annotation duplication such as on the cover page).
        /// </summary>
        private void ReplacePageWithAnnotations(PdfDocument tempPdfSharpPdf, MemoryStream tempPdfStream, PdfLoadedAnnotationCollection annotations)
        {
            tempPdfSharpPdf.Save(tempPdfStream);
            tempPdfStream.Position = 0;

            using (var tempDocument = new PdfLoadedDocument(tempPdfStream))
            {
                _originalSyncfusionPdf.Pages.RemoveAt(_webSocketData.PageIndex);
                _originalSyncfusionPdf.Pages.Insert(_webSocketData.PageIndex, tempDocument.Pages[0]);

                foreach (PdfAnnotation annotation in annotations)
                {
                    if (annotation is not PdfLoadedDocumentLinkAnnotation)
                    {
                        _originalSyncfusionPdf.Pages[_webSocketData.PageIndex].Annotations.Add(annotation);
                    }
                }
            }
        }

        /// <summary>
        /// Save the updated PDF and send back to the web socket client.
        /// </summary>
        private void SaveAndSendPdf(string statusMessage)
        {
            using (var memoryStream = new MemoryStream())
            {
                _originalSyncfusionPdf.Save(memoryStream);
                string base64PdfString = Convert.ToBase64String(memoryStream.ToArray());
                _currentClient?.Send(JsonConvert.SerializeObject(new
                {
                    status = statusMessage,
                    pdfBase64 = base64PdfString
                }));
            }
        }
        #endregion

        #region *** TWAIN/SCAN EVENTS ***
        /// <summary>
        /// Initializes the twain session (e.g. to check for scanner devices).
        /// </summary>
        private void InitializeTwainSession()
        {
            _twainSession = new TwainSession(TWIdentity.CreateFromAssembly(DataGroups.Image, GetType().Assembly));
            _twainSession.DataTransferred += _twainSession_DataTransferred;
            _twainSession.SourceDisabled += _twainSession_SourceDisabled;
            _twainSession.TransferError += _twainSession_TransferError;
        }

        /// <summary>
        /// Starts the scanning process (if in "scan" operation mode)
        /// </summary>
        private void insertScanButton_Click(object sender, EventArgs e)
        {
            if (_webSocketData.OperationMode != "scan")
            {
                return;
            }

            if (!continueScanningToolStripMenuItem.Checked)
            {
                _scannedPages.Clear();
                ClearPreviewImages();
            }

            if (_twainSession.State < TWAIN_DSM_READY_STATE)
            {
                _twainSession.Open();
            }

            if (_twainSession.State >= TWAIN_DSM_READY_STATE)
            {
                StartScanOperation();
            }
        }

        /// <summary>
        /// Start the scan operation with the selected source, which then triggers the scan UI.
        /// </summary>
        private void StartScanOperation()
        {
            insertScanButton.Enabled = false;
            DataSource source;

            // Get scanner to use
            if (selectFirstAvailableScannerToolStripMenuItem.Checked)
            {
                source = _twainSession.DefaultSource;
            }
            else
            {
                source = _twainSession.ShowSourceSelector();
            }

            if (source != null)
            {
                // Open scanning UI and scan result
                try
                {
                    source.Open();
                    source.Enable(useScannerInterfaceToolStripMenuItem.Checked ? SourceEnableMode.ShowUI : SourceEnableMode.NoUI, true, Handle);
                }
                catch (NullReferenceException ex)
                {
                    // Treat driver exceptions as a transfer error rather than a crash
                    _twainSession_TransferError(null, new TransferErrorEventArgs(ex));
                    insertScanButton.Enabled = true;
                }
            }
            else
            {
                // Re-enable scan button on cancel
                insertScanButton.Enabled = true;
            }
        }

        /// <summary>
        /// When data is transferred from a scanner, add it to the list of captured scans.
        /// </summary>
        private void _twainSession_DataTransferred(object sender, DataTransferredEventArgs e)
        {
            if (_webSocketData.OperationMode != "scan")
            {
                return;
            }

            // Get image from native data
            if (e.NativeData != IntPtr.Zero)
            {
                using (var stream = e.GetNativeImageStream())
                {
                    using (var image = Image.FromStream(stream))
                    {
                        // A 32-bit copy: Mono's libgdiplus crashes rotating a shown 24-bit image
                        _scannedPages.Add(new ScannedPage(new Bitmap(image), 0));
                        return;
                    }
                }
            }

            // Get image from file path
            if (!string.IsNullOrEmpty(e.FileDataPath))
            {
                using (var image = Image.FromFile(e.FileDataPath))
                {
                    // A 32-bit copy: Mono's libgdiplus crashes rotating a shown 24-bit image
                    _scannedPages.Add(new ScannedPage(new Bitmap(image), 0));
                }
                File.Delete(e.FileDataPath);
            }
        }

        /// <summary>
        /// When the scan source is disabled, cleanup the connection, update scan preview, enable scanning button, configure preview button states,
        /// and trigger send changes button click (if automatic operation required notification).
        /// </summary>
        private void _twainSession_SourceDisabled(object sender, EventArgs e)
        {
            if (_webSocketData.OperationMode != "scan")
            {
                return;
            }

            CleanupTwainSource();
            UpdateScanPreview();
            insertScanButton.Enabled = true;
            UpdateScanPreviewButtonStates();
            if (_webSocketData.AutomaticOperation == "scan")
            {
                sendChangesButton.PerformClick();
            }
        }

        /// <summary>
        /// If the current source from the TWAIN session is open, close it.
        /// </summary>
        private void CleanupTwainSource()
        {
            if (_twainSession.CurrentSource?.IsOpen == true)
            {
                _twainSession.CurrentSource.Close();
            }
        }

        /// <summary>
        /// Update the scan preview based on available scanned pages.
        /// </summary>
        private void UpdateScanPreview()
        {
            int newPageIndex = 0;

            if (_scannedPages.Count > 0)
            {
                if (previewBeforePictureBox.Image == null)
                {
                    previewBeforePictureBox.Image = _scannedPages[0].Image;
                    previewBeforePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    newPageIndex = 1;
                }
                else
                {
                    newPageIndex = GetCurrentImageIndex() + 1;
                }
            }
            else
            {
                ClearPreviewImages();
            }

            UpdateCurrentPageLabel(newPageIndex);
        }

        /// <summary>
        /// Handle errors raised during a scan transfer.
        /// </summary>
        private void _twainSession_TransferError(object sender, TransferErrorEventArgs e)
        {
            if (_webSocketData.OperationMode != "scan")
            {
                return;
            }

            string displayText = "An error occurred during the scan operation.";

            if (e.Exception != null)
            {
                displayText += Environment.NewLine + e.Exception.Message;
            }

            sendChangesButton.Enabled = false;
            MessageBox.Show(displayText, "Scan Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region *** SCAN PREVIEW METHODS ***
        /// <summary>
        /// Updates scan preview page label.
        /// </summary>
        private void UpdateCurrentPageLabel(int newPageNum)
        {
            if (_webSocketData?.OperationMode != "scan")
            {
                return;
            }

            int colonIndex = previewBeforeCurrentPageLabel.Text.IndexOf(':');
            previewBeforeCurrentPageLabel.Text = previewBeforeCurrentPageLabel.Text.Substring(0, colonIndex)
                + $": {newPageNum}/{_scannedPages.Count}";
        }

        /// <summary>
        /// Update enabled/disabled status of scan preview buttons.
        /// </summary>
        private void UpdateScanPreviewButtonStates()
        {
            bool isScanning = _webSocketData?.OperationMode == "scan";
            bool hasImages = isScanning && _scannedPages.Count > 0;

            if (!isScanning)
            {
                DisableAllScanButtons();
                return;
            }

            UpdateNavigationButtons(hasImages);
            UpdateControlButtons(hasImages);
        }

        /// <summary>
        /// Disable all scan preview buttons.
        /// </summary>
        private void DisableAllScanButtons()
        {
            previewBeforePrevButton.Enabled = false;
            previewBeforeNextButton.Enabled = false;
            previewBeforeRotateLeftButton.Enabled = false;
            previewBeforeRotateRightButton.Enabled = false;
            previewBeforeDeleteButton.Enabled = false;
        }

        /// <summary>
        /// Update enabled/disabled status of scan preview Previous/Next buttons.
        /// </summary>
        private void UpdateNavigationButtons(bool hasImages)
        {
            if (hasImages && previewBeforePictureBox.Image != null)
            {
                var currentIndex = GetCurrentImageIndex();
                previewBeforePrevButton.Enabled = currentIndex > 0;
                previewBeforeNextButton.Enabled = currentIndex < _scannedPages.Count - 1;
            }
            else
            {
                previewBeforePrevButton.Enabled = false;
                previewBeforeNextButton.Enabled = false;
            }
        }

        /// <summary>
        /// Update enabled/disabled status of scan preview rotate/delete buttons.
        /// </summary>
        private void UpdateControlButtons(bool hasImages)
        {
            previewBeforeRotateLeftButton.Enabled = hasImages;
            previewBeforeRotateRightButton.Enabled = hasImages;
            previewBeforeDeleteButton.Enabled = hasImages;
            sendChangesButton.Enabled = hasImages;
        }

        /// <summary>
        /// Gets the current image index from the preview and scanned pages.
        /// </summary>
        private int GetCurrentImageIndex()
        {
            return Math.Max(_scannedPages.IndexOf(_scannedPages.Find(page => page.Image == previewBeforePictureBox.Image)), 0);
        }

        /// <summary>
        /// Show the previous scanned page in the preview.
        /// </summary>
        private void previewBeforePrevButton_Click(object sender, EventArgs e)
        {
            NavigateToPage(GetCurrentImageIndex() - 1);
        }

        /// <summary>
        /// Show the next scanned page in the preview.
        /// </summary>
        private void previewBeforeNextButton_Click(object sender, EventArgs e)
        {
            NavigateToPage(GetCurrentImageIndex() + 1);
        }

        /// <summary>
        /// Navigate to a new scan preview page (e.g. when clicking Next/Previous).
        /// </summary>
        private void NavigateToPage(int newIndex)
        {
            previewBeforePictureBox.Image = _scannedPages[newIndex].Image;
            UpdateCurrentPageLabel(newIndex + 1);
            UpdateScanPreviewButtonStates();
        }

        /// <summary>
        /// Rotate the current scan preview image left.
        /// </summary>
        private void previewBeforeRotateLeftButton_Click(object sender, EventArgs e)
        {
            RotateCurrentImage(RotateFlipType.Rotate270FlipNone, 270);
        }

        /// <summary>
        /// Rotate the current scan preview image right.
        /// </summary>
        private void previewBeforeRotateRightButton_Click(object sender, EventArgs e)
        {
            RotateCurrentImage(RotateFlipType.Rotate90FlipNone, 90);
        }

        /// <summary>
        /// Apply image rotation (left/right) to the current scan preview image.
        /// </summary>
        private void RotateCurrentImage(RotateFlipType rotationType, int rotationDegrees)
        {
            int currentIndex = GetCurrentImageIndex();
            var currentPage = _scannedPages[currentIndex];

            // Apply Rotate to user-visible image, and new rotation amount to scanned pages
            currentPage.Image.RotateFlip(rotationType);
            int newRotation = (currentPage.RotationDegrees + rotationDegrees) % 360;
            _scannedPages[currentIndex] = new ScannedPage(currentPage.Image, newRotation);
            previewBeforePictureBox.Image = _scannedPages[currentIndex].Image;
        }

        /// <summary>
        /// Delete the current scanned page.
        /// </summary>
        private void previewBeforeDeleteButton_Click(object sender, EventArgs e)
        {
            int currentIndex = GetCurrentImageIndex();
            int endIndex = _scannedPages.Count - 1;

            if (endIndex > 0)
            {
                // If the image is at the end, user must view Index - 1, otherwise Index + 1.
                int newIndex = (currentIndex == endIndex) ? currentIndex - 1 : currentIndex + 1;
                previewBeforePictureBox.Image = _scannedPages[newIndex].Image;
            }
            else
            {
                ClearPreviewImages();
            }

            _scannedPages.RemoveAt(currentIndex);
            UpdateScanPreview();
            UpdateScanPreviewButtonStates();
        }

        /// <summary>
        /// Resize an image down to a specific page size and return a whitespace border around the resized image.
        /// </summary>
        private Bitmap ResizeToFit(Bitmap source, double targetWidth, double targetHeight)
        {
            // Calculate scale (preserve aspect ratio)
            double widthRatio = targetWidth / source.Width;
            double heightRatio = targetHeight / source.Height;
            double scale = Math.Min(widthRatio, heightRatio);

            // Calculate new size
            int newWidth = (int)(source.Width * scale);
            int newHeight = (int)(source.Height * scale);

            // Create new bitmap with white background
            Bitmap result = new Bitmap((int)targetWidth, (int)targetHeight);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.Clear(Color.White);

                // Set quality settings
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                // Center the resized image
                int x = ((int)targetWidth - newWidth) / 2;
                int y = ((int)targetHeight - newHeight) / 2;

                g.DrawImage(source, x, y, newWidth, newHeight);
            }

            return result;
        }
        #endregion

        #region *** IMAGE CLEANUP METHODS ***
        /// <summary>
        /// Returns a magick image representation of the current image in the 'Before' preview box.
        /// </summary>
        private MagickImage GetBeforeImage()
        {
            using MemoryStream ms = new();
            previewBeforePictureBox.Image.Save(ms, ImageFormat.Png);
            ms.Position = 0;

            return new MagickImage(ms);
        }

        /// <summary>
        /// Updates the 'After' preview box with a transformed magick image.
        /// </summary>
        private void UpdateAfterImage(MagickImage newImage)
        {
            // After a saved result, Before shows this same bitmap
            if (previewAfterPictureBox.Image != previewBeforePictureBox.Image)
            {
                previewAfterPictureBox.Image?.Dispose();
            }
            previewAfterPictureBox.Image = newImage.ToBitmap();
            previewAfterPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// Saves the current 'After' image to the 'Before' image, and enables the 'Send back to web application' button.
        /// </summary>
        private void imageCleanupSaveResultButton_Click(object sender, EventArgs e)
        {
            if (_webSocketData.OperationMode != "cleanup")
            {
                return;
            }

            previewBeforePictureBox.Image = previewAfterPictureBox.Image;
            previewBeforePictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            sendChangesButton.Enabled = true;
        }

        /// <summary>
        /// Run border and crop operation based on current user control configuration, i.e. crop space around the document.
        /// </summary>
        private void borderCropCropBordersButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            magickImage.ColorFuzz = new Percentage(borderCropColorFuzzHscr.Value);
            magickImage.Trim();
            magickImage.ResetPage();
            magickImage.BorderColor = MagickColors.White;
            magickImage.Border((uint)borderCropBorderWidthHscr.Value);
            UpdateAfterImage(magickImage);
        }

        /// <summary>
        /// Run line removal operation based on current user control configuration, i.e. remove horizontal and vertical lines.
        /// </summary>
        private void lineRemovalRemoveLinesButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            magickImage.Alpha(AlphaOption.Off);

            using MagickImageCollection magickImageCollection = new();
            MagickImage horizontalMagickImage = (MagickImage)magickImage.Clone();
            horizontalMagickImage.Morphology(new MorphologySettings
            {
                Method = MorphologyMethod.Close,
                Kernel = Kernel.Rectangle,
                KernelArguments = $"{lineRemovalMaxThicknessHscr.Value}x{lineRemovalMinLengthHscr.Value}"
            });
            horizontalMagickImage.Negate();
            magickImageCollection.Add(horizontalMagickImage);

            MagickImage verticalMagickImage = (MagickImage)magickImage.Clone();
            verticalMagickImage.Morphology(new MorphologySettings
            {
                Method = MorphologyMethod.Close,
                Kernel = Kernel.Rectangle,
                KernelArguments = $"{lineRemovalMinLengthHscr.Value}x{lineRemovalMaxThicknessHscr.Value}"
            });
            verticalMagickImage.Negate();
            magickImageCollection.Add(verticalMagickImage);

            using MagickImage mergedMagickImage = (MagickImage)magickImageCollection.Evaluate(EvaluateOperator.Add);
            magickImage.Composite(mergedMagickImage, CompositeOperator.Plus);
            UpdateAfterImage(magickImage);
        }

        /// <summary>
        /// Run deskew operation based on current user control configuration, i.e. straighten the page.
        /// </summary>
        private void deskewDeskewButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            magickImage.Deskew(new Percentage(deskewThresholdHscr.Value));
            UpdateAfterImage(magickImage);
        }

        /// <summary>
        /// Run shear operation based on current user control configuration, i.e. slant the page vertically or horizontally.
        /// </summary>
        private void shearShearButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            double value = -shearAngleHscr.Value;

            if (shearTypeComboBox.SelectedIndex == (int)ShearType.VERTICAL)
            {
                magickImage.Shear(0, value);
            }
            else
            {
                magickImage.Shear(value, 0);
            }

            UpdateAfterImage(magickImage);
        }

        /// <summary>
        /// Run erode operation for current user configuration.
        /// </summary>
        private void erodeErodeButton_Click(object sender, EventArgs e)
        {
            ApplyMorphology(MorphologyMethod.Dilate, erodeAmountHscr.Value, (EnhancementDirection)erodeDirectionComboBox.SelectedIndex);
        }

        /// <summary>
        /// Run dilate operation for current user configuration.
        /// </summary>
        private void dilateDilateButton_Click(object sender, EventArgs e)
        {
            ApplyMorphology(MorphologyMethod.Erode, dilateAmountHscr.Value, (EnhancementDirection)dilateDirectionComboBox.SelectedIndex);
        }

        /// <summary>
        /// Run erode or dilate operations based on current user configuration. Handles both morphology operations.
        /// </summary>
        private void ApplyMorphology(MorphologyMethod method, int amount, EnhancementDirection direction)
        {
            using var magickImage = GetBeforeImage();

            var kernel = GetKernelType(direction);
            var kernelArgs = GetKernelArgs(direction, amount);
            var settings = new MorphologySettings { Method = method };

            if (kernel == Kernel.UserDefined)
            {
                settings.UserKernel = kernelArgs;
            }
            else
            {
                settings.Kernel = kernel;
                settings.KernelArguments = kernelArgs;
            }

            magickImage.Morphology(settings);
            UpdateAfterImage(magickImage);
        }

        /// <summary>
        /// Gets standard kernel basic configuration based on user direction enhancement.
        /// </summary>
        private static Kernel GetKernelType(EnhancementDirection direction)
        {
            return direction switch
            {
                EnhancementDirection.ALL => Kernel.Disk,
                EnhancementDirection.LEFT or
                EnhancementDirection.RIGHT or
                EnhancementDirection.UP or
                EnhancementDirection.DOWN => Kernel.Rectangle,
                _ => Kernel.UserDefined
            };
        }

        /// <summary>
        /// Builds kernel for user direction and amount.
        /// </summary>
        private static string GetKernelArgs(EnhancementDirection direction, int amount)
        {
            return direction switch
            {
                EnhancementDirection.LEFT => $"{amount + 1}x1+{amount}+0",
                EnhancementDirection.RIGHT => $"{amount + 1}x1+0+0",
                EnhancementDirection.UP => $"1x{amount + 1}+0+{amount}",
                EnhancementDirection.DOWN => $"1x{amount + 1}+0+0",
                EnhancementDirection.LEFT_UP => CreateDiagonalKernel(amount, -1, -1),
                EnhancementDirection.LEFT_DOWN => CreateDiagonalKernel(amount, -1, 1),
                EnhancementDirection.RIGHT_UP => CreateDiagonalKernel(amount, 1, -1),
                EnhancementDirection.RIGHT_DOWN => CreateDiagonalKernel(amount, 1, 1),
                EnhancementDirection.LEFT_UP_BOTH => CreateDiagonalKernel(amount, -1, -1, true),
                EnhancementDirection.LEFT_DOWN_BOTH => CreateDiagonalKernel(amount, -1, 1, true),
                EnhancementDirection.RIGHT_UP_BOTH => CreateDiagonalKernel(amount, 1, -1, true),
                EnhancementDirection.RIGHT_DOWN_BOTH => CreateDiagonalKernel(amount, 1, 1, true),
                _ => $"{amount}"
            };
        }

        /// <summary>
        /// Create kernel for a single or dual diagonal direction.
        /// </summary>
        private static string CreateDiagonalKernel(int amount, int xDir, int yDir, bool both = false)
        {
            var size = amount * 2 + 1;
            var center = amount;
            var kernel = new int[size, size];

            for (int i = 0; i <= amount; i++)
            {
                SetKernelPoint(kernel, size, center + (xDir * i), center + (yDir * i));
                if (both && i > 0)
                {
                    SetKernelPoint(kernel, size, center - (xDir * i), center - (yDir * i));
                }
            }

            return FormatKernelString(kernel, size, center);
        }

        /// <summary>
        /// Set kernel point value at the specified X/Y coordinate.
        /// </summary>
        private static void SetKernelPoint(int[,] kernel, int size, int x, int y)
        {
            if (x >= 0 && x < size && y >= 0 && y < size)
            {
                kernel[y, x] = 1;
            }
        }

        /// <summary>
        /// Returns a kernel for erode/dilate operation.
        /// </summary>
        private static string FormatKernelString(int[,] kernel, int size, int center)
        {
            var kernelStr = "";
            for (int y = 0; y < size; y++)
            {
                for (int x = 0; x < size; x++)
                {
                    kernelStr += kernel[y, x];
                    if (x < size - 1)
                    {
                        kernelStr += ',';
                    }
                }
                if (y < size - 1)
                {
                    kernelStr += ' ';
                }
            }

            return $"{size}x{size}+{center}+{center}:{kernelStr}";
        }

        /// <summary>
        /// Run blob removal operation for current user configuration.
        /// </summary>
        private void blobRemovalRemoveBlobsButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            using MagickImageCollection magickImageCollection = new();
            MagickImage blankMagickImage = (MagickImage)magickImage.Clone();
            blankMagickImage.Colorize(MagickColors.White, new Percentage(100));
            magickImageCollection.Add(blankMagickImage);

            MagickImage blobMagickImage = (MagickImage)magickImage.Clone();
            blobMagickImage.Threshold(new Percentage(blobRemovalThresholdHscr.Value));
            blobMagickImage.ConnectedComponents(new ConnectedComponentsSettings
            {
                Connectivity = 8,
                MeanColor = true,
                AreaThreshold = new Threshold(blobRemovalBlobSizeHscr.Value)
            });

            magickImageCollection.Add(blobMagickImage);
            magickImageCollection[0].Composite(blobMagickImage, CompositeOperator.Over);
            UpdateAfterImage((MagickImage)magickImageCollection[0]);
        }

        /// <summary>
        /// Run zoom smooth operation based on current user configuration.
        /// </summary>
        private void zoomSmoothZoomSmoothButton_Click(object sender, EventArgs e)
        {
            using MagickImage magickImage = GetBeforeImage();
            magickImage.FilterType = FilterType.Lanczos;
            magickImage.Resize(new MagickGeometry(zoomSmoothPercentageHscr.Value.ToString() + "%"));
            UpdateAfterImage(magickImage);
        }
        #endregion

        #region *** INFORMATION/HELP METHODS ***

        /// <summary>
        /// Show generic help message to user.
        /// </summary>
        private void ShowInformationMessage(string message, string title)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Show scan instructions to user in Help menu.
        /// </summary>
        private void scanInstructionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInformationMessage(
                "1. Initiate a connection from the Rapid Workplace web application.\n\n" +
                "2. Click the \"Insert Scan\" button and use the scanner dialog to scan documents.\n\n" +
                "3. Use the preview box to confirm the scan result, and use the rotation buttons to rotate the current scan left or right. Click \"Insert Scan\" again to re-scan.\n\n" +
                "4. Click \"Send back to web application\" to save the new scans back to the Rapid Workplace web application.",
                "Scan Instructions");
        }

        /// <summary>
        /// Show scan options to user in Help menu.
        /// </summary>
        private void scanOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInformationMessage(
                "The \"Resize pages automatically\" option (default: on) scales scanned images down to the average page size of the existing pages in the PDF document where scans are inserted. This helps reduce file size and makes the scanned pages look more natural.\n\n" +
                "The \"Use scanner interface\" option (default: on) controls whether the selected scanner's UI will be displayed before scanning starts. This allows scanner-specific configuration options to be changed.\n\n" +
                "The \"Select first available scanner\" option (default: off) controls whether clicking \"Insert Scan\" prompts to select a scanner device or chooses the first available scanner.\n\n" +
                "The \"Continue scanning\" option (default: off) controls whether clicking \"Insert Scan\" again after an initial scan operation keeps the previous scanned pages or clears them.",
                "Scan Options");
        }

        /// <summary>
        /// Show image cleanup instructions to user in Help menu.
        /// </summary>
        private void imageCleanupInstructionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowInformationMessage(
                "1. Initiate a connection from the Rapid Workplace web application.\n\n" +
                "2. Select an image cleanup operation and adjust any available settings.\n\n" +
                "3. Click \"Save image cleanup result\" to save the current \"After\" image to the \"Before\" panel.\n\n" +
                "4. Click \"Send back to web application\" to save the current \"Before\" image back to the Rapid Workplace web application.\n\n" +
                "Any hyperlink annotations that existed on a page before cleanup will be lost, as their positions cannot be tracked for some cleanup operations.",
                "Image Cleanup Instructions");
        }
        #endregion

        #region *** MISC UI EVENTS ***
        /// <summary>
        /// Disconnect web application via web socket if connected.
        /// </summary>
        private void destroyChangesButton_Click(object sender, EventArgs e)
        {
            _currentClient?.Close();
        }

        /// <summary>
        /// Save whether the resize option is enabled/disabled when toggled.
        /// </summary>
        private void resizeScansAutomaticallyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSetting(() => Properties.Settings.Default.ResizeCheckboxChecked = resizeScansAutomaticallyToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Save whether the continue scanning option is enabled/disabled when toggled.
        /// </summary>
        private void continueScanningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSetting(() => Properties.Settings.Default.ContinueScanningCheckboxChecked = continueScanningToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Save whether the scanner interface option is enabled/disabled when toggled.
        /// </summary>
        private void useScannerInterfaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSetting(() => Properties.Settings.Default.UseInterfaceCheckboxChecked = useScannerInterfaceToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Save whether the first available scanner option is enabled/disabled when toggled.
        /// </summary>
        private void selectFirstAvailableScannerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSetting(() => Properties.Settings.Default.FirstScannerCheckboxChecked = selectFirstAvailableScannerToolStripMenuItem.Checked);
        }

        /// <summary>
        /// Generic setting save handler (to avoid having to specify Settings.Save() repeatedly).
        /// </summary>
        private void SaveSetting(Action settingAction)
        {
            settingAction();
            Properties.Settings.Default.Save();
        }
        #endregion

        #region *** HORIZONTAL SCROLL BAR LABEL EVENTS ***
        /// <summary>
        /// Updates scroll bar label value when changing color fuzz HScrollBars.
        /// </summary>
        private void borderCropColorFuzzHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(borderCropColorFuzzLabel, borderCropColorFuzzHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing border width HScrollBars.
        /// </summary>
        private void borderCropBorderWidthHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(borderCropBorderWidthLabel, borderCropBorderWidthHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing lineRemovalMinLength HScrollBars.
        /// </summary>
        private void lineRemovalMinLengthHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(lineRemovalMinLengthLabel, lineRemovalMinLengthHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing lineRemovalMaxThickness HScrollBars.
        /// </summary>
        private void lineRemovalMaxThicknessHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(lineRemovalMaxThicknessLabel, lineRemovalMaxThicknessHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing deskew Threshold HScrollBars.
        /// </summary>
        private void deskewThresholdHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(deskewThresholdLabel, deskewThresholdHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing shearAngle HScrollBars.
        /// </summary>
        private void shearAngleHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(shearAngleLabel, shearAngleHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing erodeAmount HScrollBars.
        /// </summary>
        private void erodeAmountHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(erodeAmountLabel, erodeAmountHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing dilateAmount HScrollBars.
        /// </summary>
        private void dilateAmountHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(dilateAmountLabel, dilateAmountHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing blobRemovalThreshold HScrollBars.
        /// </summary>
        private void blobRemovalThresholdHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(blobRemovalThresholdLabel, blobRemovalThresholdHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing blobRemovalBlobSize HScrollBars.
        /// </summary>
        private void blobRemovalBlobSizeHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(blobRemovalBlobSizeLabel, blobRemovalBlobSizeHscr.Value);
        }

        /// <summary>
        /// Updates scroll bar label value when changing zoomSmoothPercentage HScrollBars.
        /// </summary>
        private void zoomSmoothPercentageHscr_Scroll(object sender, ScrollEventArgs e)
        {
            UpdateScrollLabel(zoomSmoothPercentageLabel, zoomSmoothPercentageHscr.Value);
        }

        /// <summary>
        /// Generic scroll bar label update method.
        /// </summary>
        private void UpdateScrollLabel(Label label, int value)
        {
            var currentLabelText = label.Text.Split('(')[0];
            label.Text = $"{currentLabelText}({value})";
        }
        #endregion

        #region *** ENUMS ***
        /// <summary>
        /// Directions available for erode/dilate operations (matches the direction combo box item order).
        /// </summary>
        private enum EnhancementDirection
        {
            ALL = 0,
            LEFT = 1,
            RIGHT = 2,
            UP = 3,
            DOWN = 4,
            LEFT_UP = 5,
            LEFT_DOWN = 6,
            RIGHT_UP = 7,
            RIGHT_DOWN = 8,
            LEFT_UP_BOTH = 9,
            LEFT_DOWN_BOTH = 10,
            RIGHT_UP_BOTH = 11,
            RIGHT_DOWN_BOTH = 12
        }

        /// <summary>
        /// Shear types (matches the shear type combo box item order).
        /// </summary>
        private enum ShearType
        {
            VERTICAL = 0,
            HORIZONTAL = 1
        }
        #endregion
    }
}
