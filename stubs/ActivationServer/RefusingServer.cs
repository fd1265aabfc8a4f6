// Stand-in for GM3D's licence server (activation and deactivation), which is not rebuilt. It listens on the
// address it is given and refuses every request with 403 and the JSON answer the licence library reads, so no
// request ever activates the program.
//   mono ActivationServer.exe http://127.0.0.1:8765/
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace ActivationServer
{
    public sealed class RefusingServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public RefusingServer(string prefix)
        {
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
            byte[] body = Encoding.UTF8.GetBytes("{\"result\":\"error\",\"message\":\"activation not authorized\"}");
            context.Response.StatusCode = 403;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ActivationServer.exe http://127.0.0.1:PORT/");
                Environment.Exit(1);
            }
            using (new RefusingServer(args[0]))
            {
                Console.WriteLine("activation server stand-in (refuses every request) on " + args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
