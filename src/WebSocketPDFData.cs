namespace jalrotra
{
    /// <summary>
    /// The PDF document and options received from the web application in a web socket message.
    /// </summary>
    public class WebSocketPDFData
    {
        #region *** PROPERTIES ***
        /// <summary>
        /// The PDF document's bytes.
        /// </summary>
        public byte[] PdfBytes { get; }

        /// <summary>
        /// The page to clean up (cleanup mode), or where to insert scanned pages (scan mode).
        /// </summary>
        public int PageIndex { get; }

        /// <summary>
        /// The operation mode, either "scan" or "cleanup".
        /// </summary>
        public string OperationMode { get; }

        /// <summary>
        /// The operation to run without user interaction, or null when the message has none.
        /// </summary>
        public string? AutomaticOperation { get; }
        #endregion

        #region *** CONSTRUCTORS ***
        /// <summary>
        /// Constructor for a message without an automatic operation.
        /// </summary>
        public WebSocketPDFData(byte[] pdfBytes, int pageIndex, string operationMode)
            : this(pdfBytes, pageIndex, operationMode, null)
        {
        }

        /// <summary>
        /// Constructor for a message with an automatic operation.
        /// </summary>
        public WebSocketPDFData(byte[] pdfBytes, int pageIndex, string operationMode, string? automaticOperation)
        {
            PdfBytes = pdfBytes;
            PageIndex = pageIndex;
            OperationMode = operationMode;
            AutomaticOperation = automaticOperation;
        }
        #endregion

        #region *** ENUMS ***
        /// <summary>
        /// Cleanup operations that can run automatically (matches the image cleanup tab order).
        /// </summary>
        public enum AutomaticCleanupOperations
        {
            BORDER_CROP = 0,
            LINE_REMOVAL = 1,
            DESKEW = 2,
            SHEAR = 3,
            ERODE = 4,
            DILATE = 5,
            BLOB_REMOVAL = 6,
            ZOOM_SMOOTH = 7
        }
        #endregion
    }
}
