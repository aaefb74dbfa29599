// Stand-in for the ERP's Web API server (see StubServer.cs): loads the replies held in
// replies.json, listens on the URL given (http://127.0.0.1:5080/ by default) and prints one line
// per request.
using System;
using System.IO;
using System.Text.Json;

namespace WebApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            string file = Path.Combine(AppContext.BaseDirectory, "replies.json");
            using (StubServer server = new StubServer(url))
            {
                using (JsonDocument replies = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    // Each key is "VERB path"; each value holds Status and the JSON Body to send.
                    foreach (JsonProperty route in replies.RootElement.EnumerateObject())
                    {
                        string[] verbAndPath = route.Name.Split(' ');
                        server.SetReply(verbAndPath[0], verbAndPath[1], route.Value.GetProperty("Status").GetInt32(), route.Value.GetProperty("Body").GetRawText());
                    }
                }
                server.OnRequest = request => Console.WriteLine("{0} {1} {2}", request.Verb, request.PathAndQuery, request.Body);
                server.Start();
                Console.WriteLine("Web API stand-in listening on " + url + " (Ctrl+C stops it)");
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
