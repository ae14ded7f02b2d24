// Stand-in for the main program's licence server (MelteRio.BL.Web.WebService's requests: GetRegisterCode,
// KeepActive, FinalizeSession...). The real server can't be had; this one listens on this machine and refuses
// every request: HTTP 403 with the body "NoLicense\n<message>" (the licence problem, then its text), which the
// program shows as "not activated".
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace LicenseServer
{
    public sealed class RefusingLicenseServer : IDisposable
    {
        public const string DefaultPrefix = "http://localhost:5055/";

        private readonly HttpListener listener = new HttpListener();

        /// <param name="prefix">Address listened on, e.g. http://localhost:5055/ (the program's LicenseServerUrl).</param>
        public RefusingLicenseServer(string prefix = DefaultPrefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "LicenseServer" }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                // The request is read to its end before answering, as a server does.
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    reader.ReadToEnd();
                }

                var body = Encoding.UTF8.GetBytes("NoLicense\nДля этого компьютера не активирована лицензия (" + context.Request.Url.AbsolutePath + ")");
                context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>
        /// Runs the server until the process is stopped: LicenseServer.exe [prefix].
        /// </summary>
        public static void Main(string[] args)
        {
            using (new RefusingLicenseServer(args.Length > 0 ? args[0] : DefaultPrefix))
            {
                Console.WriteLine("Licence server stand-in (always refuses) on " + (args.Length > 0 ? args[0] : DefaultPrefix));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
