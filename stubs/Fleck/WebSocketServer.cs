// Stand-in for the Fleck web socket server package, which is not served here. It holds only the members that
// the program calls and hands the protocol on to websocket-sharp (WebSocketSharp-netstandard). As in Fleck,
// callbacks are raised on the server's own threads, not on the thread that called Start.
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
            _server.AddWebSocketService<Behavior>("/", behavior =>
            {
                behavior.Connection = new Connection(behavior);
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

        private class Connection : IWebSocketConnection
        {
            private readonly Behavior _behavior;

            public Action OnOpen { get; set; } = () => { };
            public Action OnClose { get; set; } = () => { };
            public Action<string> OnMessage { get; set; } = message => { };

            public Connection(Behavior behavior)
            {
                _behavior = behavior;
            }

            /// <summary>
            /// As in Fleck, a message sent while the connection closes, or after, is dropped.
            /// </summary>
            public void Send(string message)
            {
                if (_behavior.Context.WebSocket.ReadyState == WebSocketState.Open)
                {
                    _behavior.Context.WebSocket.Send(message);
                }
            }

            public void Close() => _behavior.Context.WebSocket.CloseAsync();
        }

        private class Behavior : WebSocketBehavior
        {
            internal Connection Connection;

            protected override void OnOpen() => Connection.OnOpen();

            protected override void OnClose(CloseEventArgs e) => Connection.OnClose();

            protected override void OnMessage(MessageEventArgs e) => Connection.OnMessage(e.Data);
        }
    }
}
