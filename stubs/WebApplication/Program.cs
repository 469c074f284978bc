// Stand-in for the web application that connects to the program, which can't be had here. It sends one PDF to
// the program's web socket as the web application does, then waits for the program's reply (it writes the
// returned PDF to a file and prints the status) or for the program to close the connection (it says so).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;

namespace WebApplication
{
    static class Program
    {
        private const string ADDRESS = "ws://127.0.0.1:8181";

        /// <summary>
        /// Usage: WebApplication.exe PDF PAGE_INDEX MODE [AUTOMATIC_OPERATION]. Exits 0 on a reply, 1 otherwise.
        /// </summary>
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: WebApplication.exe PDF PAGE_INDEX MODE [AUTOMATIC_OPERATION]");
                return 2;
            }

            var message = new JObject
            {
                ["pdfBase64"] = Convert.ToBase64String(File.ReadAllBytes(args[0])),
                ["pageIndex"] = int.Parse(args[1]),
                ["operationMode"] = args[2]
            };
            if (args.Length > 3)
            {
                message["automaticOperation"] = args[3];
            }

            string outputPath = Path.ChangeExtension(args[0], ".returned.pdf");
            int exitCode = 1;
            using var finished = new ManualResetEventSlim();
            using var socket = new WebSocket(ADDRESS);
            socket.Log.Output = (data, file) => { };
            socket.OnMessage += (sender, e) =>
            {
                var reply = JObject.Parse(e.Data);
                if (reply["pdfBase64"] != null)
                {
                    File.WriteAllBytes(outputPath, Convert.FromBase64String((string)reply["pdfBase64"]));
                    Console.WriteLine($"Status: {reply["status"]}; the returned PDF is in {outputPath}");
                    exitCode = 0;
                    finished.Set();
                }
            };
            socket.OnClose += (sender, e) =>
            {
                Console.WriteLine("The program closed the connection.");
                finished.Set();
            };

            socket.Connect();
            if (socket.ReadyState != WebSocketState.Open)
            {
                Console.Error.WriteLine($"Could not connect to {ADDRESS}: is the program running?");
                return 1;
            }
            Console.WriteLine($"Connected to {ADDRESS}; sent page {args[1]} of {args[0]} in {args[2]} mode.");
            socket.Send(message.ToString(Formatting.None));
            finished.Wait();
            return exitCode;
        }
    }
}
