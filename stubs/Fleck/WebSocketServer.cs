// Stand-in for the Fleck web socket server package, which is not served here. It holds only the members that
// the program calls and hands the protocol on to websocket-sharp (WebSocketSharp-netstandard). Callbacks are
// raised on the synchronization context that Start was called on (the UI thread of a Windows Forms program).
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Fleck
{
    /// <summary>
    /// One client connected to the server.
    /// </summary>
    public interface IWebSocketConnection
    {
        Action OnOpen { get; set; }
        Action OnClose { get; set; }
        Action<string> OnMessage { get; set; }
        void Send(string message);
        void Close();
    }

    /// <summary>
    /// A web socket server listening at a ws:// location.
    /// </summary>
    public class WebSocketServer : IDisposable
    {
        private readonly WebSocketSharp.Server.WebSocketServer _server;
        private SynchronizationContext? _context;

        /// <summary>
        /// Kept for callers that set it; websocket-sharp's listener keeps accepting after a failed connection.
        /// </summary>
        public bool RestartAfterListenError { get; set; }

        public WebSocketServer(string location)
        {
            _server = new WebSocketSharp.Server.WebSocketServer(location);
            _server.Log.Output = (data, file) => { };
        }

        /// <summary>
        /// Starts listening; config is called for each new connection before it opens.
        /// </summary>
        public void Start(Action<IWebSocketConnection> config)
        {
            _context = SynchronizationContext.Current;
            _server.AddWebSocketService<Behavior>("/", behavior =>
            {
                behavior.Connection = new Connection(behavior, this);
                config(behavior.Connection);
            });
            _server.Start();
        }

        /// <summary>
        /// Stops listening and closes every connection.
        /// </summary>
        public void Dispose()
        {
            if (_server.IsListening)
            {
                _server.Stop();
            }
        }

        private void Raise(Action callback)
        {
            if (_context == null)
            {
                callback();
            }
            else
            {
                _context.Post(_ => callback(), null);
            }
        }

        private class Connection : IWebSocketConnection
        {
            private readonly Behavior _behavior;
            private readonly WebSocketServer _server;

            public Action OnOpen { get; set; } = () => { };
            public Action OnClose { get; set; } = () => { };
            public Action<string> OnMessage { get; set; } = message => { };

            public Connection(Behavior behavior, WebSocketServer server)
            {
                _behavior = behavior;
                _server = server;
            }

            public void Send(string message) => _behavior.Context.WebSocket.Send(message);

            public void Close() => _behavior.Context.WebSocket.CloseAsync();

            internal void Raise(Action callback) => _server.Raise(callback);
        }

        private class Behavior : WebSocketBehavior
        {
            internal Connection Connection;

            protected override void OnOpen() => Connection.Raise(() => Connection.OnOpen());

            protected override void OnClose(CloseEventArgs e) => Connection.Raise(() => Connection.OnClose());

            protected override void OnMessage(MessageEventArgs e) => Connection.Raise(() => Connection.OnMessage(e.Data));
        }
    }
}
