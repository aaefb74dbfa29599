// Stand-in for the ERP's Web API server. The real server (hundreds of routes over a database) is
// not part of this library and is not rebuilt here: this class only answers each route with the
// reply held for it and records what was sent, so that the business layers can run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace WebApi
{
    /// <summary>
    /// One request as the stand-in received it.
    /// </summary>
    public class RecordedRequest
    {
        public string Verb { get; set; }
        public string PathAndQuery { get; set; }
        public string Body { get; set; }
    }

    /// <summary>
    /// Listens on one URL and answers each "VERB path" (no query; case ignored, as the server does)
    /// with the status code and JSON body held for it, or 404 where none is held.
    /// </summary>
    public class StubServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, KeyValuePair<int, string>> _replies = new Dictionary<string, KeyValuePair<int, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly List<RecordedRequest> _requests = new List<RecordedRequest>();

        /// <summary>
        /// Called with each request once it is recorded.
        /// </summary>
        public Action<RecordedRequest> OnRequest { get; set; }

        public StubServer(string url)
        {
            _listener.Prefixes.Add(url);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void SetReply(string verb, string path, int status, string body)
        {
            lock (_replies)
            {
                _replies[verb + " " + path] = new KeyValuePair<int, string>(status, body);
            }
        }

        public void Clear()
        {
            lock (_replies)
            {
                _replies.Clear();
            }
            lock (_requests)
            {
                _requests.Clear();
            }
        }

        public List<RecordedRequest> Requests
        {
            get
            {
                lock (_requests)
                {
                    return new List<RecordedRequest>(_requests);
                }
            }
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            RecordedRequest request = new RecordedRequest
            {
                Verb = context.Request.HttpMethod,
                PathAndQuery = context.Request.Url.PathAndQuery.TrimStart('/'),
                Body = body
            };
            lock (_requests)
            {
                _requests.Add(request);
            }
            if (OnRequest != null)
                OnRequest(request);

            KeyValuePair<int, string> reply;
            bool held;
            lock (_replies)
            {
                held = _replies.TryGetValue(request.Verb + " " + context.Request.Url.AbsolutePath.TrimStart('/'), out reply);
            }
            if (!held)
                reply = new KeyValuePair<int, string>(404, "");
            byte[] bytes = Encoding.UTF8.GetBytes(reply.Value);
            context.Response.StatusCode = reply.Key;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
