// Stand-in for the vendor's licence activation server (the EMS web services that 011_Providers calls
// through the ServerUrl, ApiUrl and EMSUrl settings, which point at this machine). It is a small HTTP
// listener that answers every request, whatever its path or body, with 403 Forbidden: it never
// grants, activates or updates a licence and hands out no session, V2C or key.
// Run it alone with `mono LicenceServer.exe [prefix]` (default prefix http://127.0.0.1:48443/).

using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenceServer
{
    public sealed class RefusingLicenceServer : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:48443/";

        private static readonly byte[] Refusal =
            Encoding.UTF8.GetBytes("Request refused: this licence server stand-in grants no licence.");

        private readonly HttpListener listener = new HttpListener();

        public RefusingLicenceServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        private void OnRequest(IAsyncResult asyncResult)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(asyncResult);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                // The listener was closed.
                return;
            }

            try
            {
                // The body is read to its end so that the client gets the answer, not a reset.
                context.Request.InputStream.CopyTo(Stream.Null);
                context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = Refusal.Length;
                context.Response.OutputStream.Write(Refusal, 0, Refusal.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away; nothing to answer.
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            using (var server = new RefusingLicenceServer(args.Length > 0 ? args[0] : DefaultPrefix))
            {
                server.Start();
                Console.WriteLine("Licence server stand-in refusing every request at " + (args.Length > 0 ? args[0] : DefaultPrefix));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
