// Stand-in for the NTwain package (TWAIN scanning), which is not served here, holding only the members that the
// program calls. No scanner is attached to these machines: its one data source is a stand-in scanner that
// "scans" the image files (PNG, JPEG, TIFF, BMP) of the folder named by the SCANNER_STANDIN_FOLDER environment
// variable, in name order, and shows no dialog. After Enable returns, it hands each file over as a file transfer
// (a temporary copy, which the receiver deletes), raising TransferError first when the folder holds no image,
// as an empty feeder would, then SourceDisabled. Its events come on the caller's synchronization context.
using System.Reflection;
using NTwain.Data;

namespace NTwain.Data
{
    public enum DataGroups
    {
        Control = 1,
        Image = 2,
        Audio = 4
    }

    /// <summary>
    /// Identifies the application to the data source manager.
    /// </summary>
    public class TWIdentity
    {
        public DataGroups DataGroup { get; private set; }
        public string ProductName { get; private set; }

        public static TWIdentity CreateFromAssembly(DataGroups supportedGroups, Assembly assembly)
        {
            return new TWIdentity { DataGroup = supportedGroups, ProductName = assembly.GetName().Name };
        }
    }
}

namespace NTwain
{
    public enum SourceEnableMode
    {
        NoUI,
        ShowUI,
        ShowUIOnly
    }

    public class DataTransferredEventArgs : EventArgs
    {
        /// <summary>
        /// A native image handle; always zero here, since the stand-in scanner transfers files.
        /// </summary>
        public IntPtr NativeData { get; }

        public string FileDataPath { get; }

        public DataTransferredEventArgs(string fileDataPath)
        {
            FileDataPath = fileDataPath;
        }

        public Stream GetNativeImageStream()
        {
            return null;
        }
    }

    public class TransferErrorEventArgs : EventArgs
    {
        public Exception Exception { get; }

        public TransferErrorEventArgs(Exception error)
        {
            Exception = error;
        }
    }

    /// <summary>
    /// A TWAIN session: the data source manager and its sources.
    /// </summary>
    public class TwainSession
    {
        /// <summary>
        /// The environment variable naming the stand-in scanner's folder.
        /// </summary>
        public const string ScannerFolderVariable = "SCANNER_STANDIN_FOLDER";

        private static readonly string[] ImageExtensions = [".png", ".jpg", ".jpeg", ".tif", ".tiff", ".bmp"];

        public TWIdentity Identity { get; }

        /// <summary>
        /// The TWAIN state: 1 before Open, 3 with the manager open, 4 with a source open, 5 while it is enabled.
        /// </summary>
        public int State { get; internal set; } = 1;

        public DataSource CurrentSource { get; internal set; }

        public event EventHandler<DataTransferredEventArgs> DataTransferred;
        public event EventHandler SourceDisabled;
        public event EventHandler<TransferErrorEventArgs> TransferError;

        public TwainSession(TWIdentity appId)
        {
            Identity = appId;
        }

        public void Open()
        {
            State = 3;
        }

        public void Close()
        {
            CurrentSource?.Close();
            State = 2;
        }

        /// <summary>
        /// The stand-in scanner when its folder exists, else null.
        /// </summary>
        public DataSource DefaultSource => Directory.Exists(Environment.GetEnvironmentVariable(ScannerFolderVariable)) ? new DataSource(this) : null;

        /// <summary>
        /// Picks the stand-in scanner without a dialog; null (cancelled) when its folder does not exist.
        /// </summary>
        public DataSource ShowSourceSelector() => DefaultSource;

        /// <summary>
        /// Hands each image of the folder over, then disables the source.
        /// </summary>
        internal void Scan()
        {
            var files = Directory.GetFiles(Environment.GetEnvironmentVariable(ScannerFolderVariable))
                .Where(file => ImageExtensions.Contains(Path.GetExtension(file).ToLowerInvariant()))
                .OrderBy(file => file, StringComparer.Ordinal)
                .ToList();

            foreach (var file in files)
            {
                string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + Path.GetExtension(file));
                File.Copy(file, copy);
                DataTransferred?.Invoke(this, new DataTransferredEventArgs(copy));
            }
            if (files.Count == 0)
            {
                TransferError?.Invoke(this, new TransferErrorEventArgs(new IOException("The scanner's feeder is empty.")));
            }

            State = 4;
            SourceDisabled?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A data source: here, the stand-in scanner.
    /// </summary>
    public class DataSource
    {
        private readonly TwainSession _session;

        public bool IsOpen { get; private set; }

        internal DataSource(TwainSession session)
        {
            _session = session;
        }

        public void Open()
        {
            IsOpen = true;
            _session.CurrentSource = this;
            _session.State = 4;
        }

        public void Close()
        {
            IsOpen = false;
            _session.CurrentSource = null;
            _session.State = 3;
        }

        /// <summary>
        /// Starts scanning; the transfers follow once the caller's message loop runs again.
        /// </summary>
        public void Enable(SourceEnableMode mode, bool modal, IntPtr windowHandle)
        {
            _session.State = 5;
            var context = SynchronizationContext.Current;
            if (context == null)
            {
                _session.Scan();
            }
            else
            {
                context.Post(_ => _session.Scan(), null);
            }
        }
    }
}
