using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Web;
using NLog;
using NLog.Targets;
using TalvaroTestApplication.Utilities;
using WebApi;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Hosts the Web API stand-in where App.config's WebAPIServiceURL points, for every test, and keeps the
    /// NLog entries that NLogHelper writes in memory.
    /// </summary>
    public class StandInFixture : IDisposable
    {
        public StandInFixture()
        {
            Server = new StubServer(ConfigurationManager.AppSettings["WebAPIServiceURL"]);
            Server.Start();
            Log = new MemoryTarget("memory") { Layout = "${level}|${message}|${exception}" };
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().WriteTo(Log));
        }

        public StubServer Server { get; private set; }

        public MemoryTarget Log { get; private set; }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("StandIn")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }

    /// <summary>
    /// What every test does: hold replies, build the layers as a caller would, read what was sent.
    /// </summary>
    [Collection("StandIn")]
    public abstract class StandInTest
    {
        protected readonly StubServer Server;
        protected readonly MemoryTarget Log;

        protected StandInTest(StandInFixture fixture)
        {
            Server = fixture.Server;
            Log = fixture.Log;
            Server.Clear();
            Log.Logs.Clear();
        }

        protected static INLogHelper Logger()
        {
            return new NLogHelper();
        }

        /// <summary>
        /// Holds a 200 reply whose Data is the JSON given.
        /// </summary>
        protected void Reply(string verb, string path, string dataJson)
        {
            Server.SetReply(verb, path, 200, "{\"Data\":" + dataJson + "}");
        }

        /// <summary>
        /// The one request sent to the path (no query), checked for its verb.
        /// </summary>
        protected RecordedRequest Sent(string verb, string path)
        {
            RecordedRequest request = Server.Requests.Single(r => r.PathAndQuery.Split('?')[0] == path);
            Assert.Equal(verb, request.Verb);
            return request;
        }

        /// <summary>
        /// The decoded query values of the one request sent to the path.
        /// </summary>
        protected System.Collections.Specialized.NameValueCollection Query(string path, string verb = "GET")
        {
            string pathAndQuery = Sent(verb, path).PathAndQuery;
            int mark = pathAndQuery.IndexOf('?');
            return HttpUtility.ParseQueryString(mark < 0 ? string.Empty : pathAndQuery.Substring(mark + 1));
        }

        /// <summary>
        /// Runs the call under the culture named, e.g. "de-DE", which writes 5000,5 and 05.03.2024.
        /// </summary>
        protected static T InCulture<T>(string name, Func<T> call)
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                return call();
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }

        /// <summary>
        /// The posted or put body of the one request sent to the path, as JSON.
        /// </summary>
        protected Newtonsoft.Json.Linq.JObject Body(string verb, string path)
        {
            return Newtonsoft.Json.Linq.JObject.Parse(Sent(verb, path).Body);
        }
    }
}
