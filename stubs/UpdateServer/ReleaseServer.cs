// Stand-in for GM3D's update server. It answers the version query (the form POST of the licence library's
// CheckUpdates) from the release file it is given: line 1 the latest version (M.m.b.r), line 2 the address
// the release package (a zip) is downloaded from. The file is read at each query. A query that carries an
// activation code asks about a licence: it is refused, as the licence server stand-in refuses everything.
//   mono UpdateServer.exe http://127.0.0.1:8766/ release.txt
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public sealed class ReleaseServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _releaseFile;

        public ReleaseServer(string prefix, string releaseFile)
        {
            _releaseFile = releaseFile;
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            _listener.BeginGetContext(Answer, null);
        }

        private void Answer(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(ar);
            }
            catch (Exception)
            {
                return; // stopped
            }
            _listener.BeginGetContext(Answer, null);
            string query;
            using (var reader = new StreamReader(context.Request.InputStream))
                query = reader.ReadToEnd();
            string json;
            if (query.Contains("code="))
            {
                context.Response.StatusCode = 403;
                json = "{\"result\":\"error\"}";
            }
            else
            {
                string[] release = File.ReadAllLines(_releaseFile);
                string version = Quote(release[0]);
                json = "{\"result\":\"ok\",\"latest_version\":" + version + ",\"latest_available_version\":" + version
                    + ",\"download_url\":" + Quote(release.Length > 1 ? release[1] : "") + "}";
            }
            byte[] body = Encoding.UTF8.GetBytes(json);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static string Quote(string text)
        {
            return "\"" + text.Trim().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: UpdateServer.exe http://127.0.0.1:PORT/ RELEASE_FILE");
                Environment.Exit(1);
            }
            using (new ReleaseServer(args[0], args[1]))
            {
                Console.WriteLine("update server stand-in on " + args[0] + ", release file " + args[1]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
