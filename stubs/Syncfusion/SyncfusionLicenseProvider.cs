// Stand-in for Syncfusion.Licensing, which is not served here. No key is valid for this stand-in: it accepts none,
// so every document that PdfLoadedDocument saves carries the unlicensed notice.
namespace Syncfusion.Licensing
{
    /// <summary>
    /// Registers a licence key for the PDF library.
    /// </summary>
    public static class SyncfusionLicenseProvider
    {
        /// <summary>
        /// Refuses the key: the stand-in has no valid key.
        /// </summary>
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}
