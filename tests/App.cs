using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jalrotra.Tests
{
    /// <summary>
    /// Runs the program as its entry point does, on a UI thread of its own, and drives its window.
    /// </summary>
    sealed class App : IDisposable
    {
        public const int PORT = 8181;
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(120);

        private static readonly BlockingCollection<Action> UiWork = new();
        private static readonly Thread UiThread;
        private static readonly HashSet<Form> Ended = new();
        private readonly ManualResetEventSlim _ended = new();
        private SynchronizationContext _context;

        public MainWindow Window { get; private set; }

        /// <summary>
        /// Every window runs on one UI thread, as in the program: Mono's Windows Forms synchronization context
        /// posts to the thread that first used it.
        /// </summary>
        static App()
        {
            UiThread = new Thread(() =>
            {
                foreach (var work in UiWork.GetConsumingEnumerable())
                {
                    try
                    {
                        work();
                    }
                    catch (ThreadAbortException)
                    {
                        // End() stopped a window that did not end: take the next one.
                        Thread.ResetAbort();
                    }
                }
            }) { IsBackground = true };
            UiThread.SetApartmentState(ApartmentState.STA);
            // As under a debugger: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            UiThread.Start();
            // Mono's unload of the tests' domain does not end a thread that End() aborted: the run would never finish.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => UiWork.CompleteAdding();
        }

        public App()
        {
            var main = typeof(MainWindow).Assembly.GetType("jalrotra.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            UiWork.Add(() =>
            {
                try
                {
                    main.Invoke(null, null);
                }
                finally
                {
                    _ended.Set();
                }
            });
            try
            {
                WaitUntil(() => (Window = Application.OpenForms.OfType<MainWindow>().FirstOrDefault(window => !Ended.Contains(window))) != null && Window.IsHandleCreated);
                WaitUntil(() => Shown() && PortInUse());
                _context = Ui(() => SynchronizationContext.Current);
            }
            catch
            {
                End();
                throw;
            }
        }

        /// <summary>
        /// Whether the window is shown; Mono may create its handle again while showing it.
        /// </summary>
        private bool Shown()
        {
            try
            {
                return Ui(() => Window.Visible);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        public static bool PortInUse()
        {
            var listener = new TcpListener(IPAddress.Loopback, PORT);
            try
            {
                listener.Start();
                listener.Stop();
                return false;
            }
            catch (SocketException)
            {
                return true;
            }
        }

        public static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow + Timeout;
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < deadline, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs the function on the UI thread and returns its result; fails if the window does not answer.
        /// </summary>
        public T Ui<T>(Func<T> function)
        {
            // Not InvokeRequired: Mono answers false while it is still creating the window's handle.
            if (Thread.CurrentThread == UiThread)
            {
                return function();
            }
            var result = Window.BeginInvoke(function);
            Assert.True(result.AsyncWaitHandle.WaitOne(Timeout), "the window did not answer");
            return (T)Window.EndInvoke(result);
        }

        public T Get<T>(string name) where T : Component
        {
            return Ui(() => (T)(Window.Controls.Find(name, true).FirstOrDefault() as Component
                ?? Window.Controls.OfType<ToolStrip>().SelectMany(strip => Items(strip.Items)).Single(item => item.Name == name)));
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem menu ? Items(menu.DropDownItems) : []));
        }

        public string Text(string name) => Ui(() => Get<Control>(name).Text);

        public bool Enabled(string name) => Ui(() => Get<Control>(name).Enabled);

        /// <summary>
        /// Clicks a button or menu item without waiting, since the click may open a modal message box.
        /// </summary>
        public void Click(string name)
        {
            var component = Get<Component>(name);
            Window.BeginInvoke(new Action(() =>
            {
                if (component is Button button)
                {
                    button.PerformClick();
                }
                else
                {
                    ((ToolStripItem)component).PerformClick();
                }
            }));
        }

        /// <summary>
        /// Waits for the message box with this title, closes it and returns its message once its loop has ended: Mono
        /// drops the box from the open forms when its result is set, but its loop runs on until its next message. A
        /// window closed before that is destroyed while the box's loop is current, so Mono posts no quit message and
        /// the window's Main never returns.
        /// </summary>
        public string Dialog(string title)
        {
            Form dialog = null;
            WaitUntil(() => (dialog = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Window && !Ended.Contains(form) && form.Text == title))) != null);
            var message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
            Window.BeginInvoke(new Action(() => dialog.DialogResult = DialogResult.OK));
            WaitUntil(() => Ui(() => !dialog.IsHandleCreated));
            return (string)message;
        }

        public void Dispose()
        {
            if (!_ended.IsSet && Window.IsHandleCreated)
            {
                Window.BeginInvoke(new Action(Window.Close));
            }
            if (!_ended.Wait(Timeout))
            {
                End();
                Assert.Fail("the window did not close");
            }
        }

        /// <summary>
        /// Ends a window that does not end by itself, so that the tests after it get the UI thread and the port: stops
        /// its web socket server, asks the UI thread to leave its loops, aborts it if it does not answer, and leaves the
        /// window's forms out of later searches. An abort is a last resort: Mono may raise it again in a later window.
        /// </summary>
        private void End()
        {
            if (Window != null)
            {
                ((IDisposable)typeof(MainWindow).GetField("_server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Window))?.Dispose();
            }
            for (int tries = 0; _context != null && !_ended.IsSet && tries < 10; tries++)
            {
                _context.Post(_ =>
                {
                    if (_ended.IsSet)
                    {
                        return;
                    }
                    // A message box's loop is ended first, as Dialog() does, then the window's.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && !Ended.Contains(form));
                    if (box != null)
                    {
                        box.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        Application.ExitThread();
                    }
                }, null);
                _ended.Wait(TimeSpan.FromSeconds(1));
            }
            if (!_ended.IsSet)
            {
                UiThread.Abort();
                _ended.Wait(Timeout);
            }
            Ended.UnionWith(Application.OpenForms.Cast<Form>());
        }
    }

    /// <summary>
    /// Talks to the program over the web socket, as the web application does.
    /// </summary>
    sealed class WebClient : IDisposable
    {
        private readonly WebSocket _socket = new($"ws://127.0.0.1:{App.PORT}");
        private readonly BlockingCollection<string> _replies = new();
        private readonly ManualResetEventSlim _closed = new();

        public WebClient()
        {
            _socket.Log.Output = (data, file) => { };
            _socket.OnMessage += (sender, e) => _replies.Add(e.Data);
            _socket.OnClose += (sender, e) => _closed.Set();
            _socket.Connect();
        }

        public static object Message(byte[] pdf, int pageIndex, string mode, string automaticOperation = null)
        {
            var message = new JObject { ["pdfBase64"] = Convert.ToBase64String(pdf), ["pageIndex"] = pageIndex, ["operationMode"] = mode };
            if (automaticOperation != null)
            {
                message["automaticOperation"] = automaticOperation;
            }
            return message;
        }

        public void Send(object message) => _socket.Send(message as string ?? JsonConvert.SerializeObject(message));

        public JObject Reply()
        {
            Assert.True(_replies.TryTake(out var reply, TimeSpan.FromSeconds(120)), "no reply");
            return JObject.Parse(reply);
        }

        public bool Closed() => _closed.Wait(TimeSpan.FromSeconds(30));

        public void Close() => _socket.Close();

        public void Dispose() => ((IDisposable)_socket).Dispose();
    }
}
