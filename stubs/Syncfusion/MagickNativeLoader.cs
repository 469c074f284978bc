// Part of the Syncfusion stand-in. Magick.NET's Linux native library carries its own copies of glib and
// fontconfig, whose symbols clash with the system's copies that Mono's libgdiplus loads: loaded plainly into the
// same process, one of them aborts. Loading it after libgdiplus with RTLD_DEEPBIND keeps each on its own copy.
using System.Drawing;
using System.Runtime.InteropServices;

namespace Syncfusion.PdfToImageConverter
{
    internal static class MagickNativeLoader
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        /// <summary>
        /// Loads libgdiplus, then Magick.NET's native library beside the program, before Magick.NET first uses it.
        /// </summary>
        internal static void Load()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return;
            }
            using (new Bitmap(1, 1))
            {
            }
            string architecture = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "x64";
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"libMagick.Native-Q8-{architecture}.dll.so"), RTLD_NOW | RTLD_DEEPBIND);
        }
    }
}
