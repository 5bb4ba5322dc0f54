// Stand-in for the vendor web service that VelraVex reaches at Globals.ApiUrl (set the
// environment variable VELRAVEX_API_URL to http://127.0.0.1:<port>/v1 to use it). It reports a
// current version, refuses every licence, upgrade and temporary password, and answers that no
// paid licence is available. Nothing in it can make any of those pass.
using System;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace VelraVex.Stubs
{
    public class ApiServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string version;
        private Thread thread;

        public ApiServer(int port, string version)
        {
            this.version = version;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/v1/");
        }

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono ApiServer.exe <port> <version>");
                return 1;
            }

            var server = new ApiServer(port, args[1]);
            server.Start();
            Console.WriteLine("Vendor web service stand-in on http://127.0.0.1:" + port + "/v1/, version " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
        }

        public void Dispose()
        {
            Stop();
            listener.Close();
        }

        private void serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }

                using (HttpListenerResponse response = context.Response)
                {
                    string method = context.Request.HttpMethod;
                    string route = method + " " + context.Request.Url.AbsolutePath.TrimEnd('/');
                    object answer = "Not found";

                    if (route == "GET /v1/utilities/currentversion" || route == "HEAD /v1/utilities/currentversion")
                        answer = new { Code = 0, Response = version };
                    else if (route == "PUT /v1/activation")
                        answer = new { Code = 2, Response = "This stand-in licence server accepts no licence." };
                    else if (route == "POST /v1/utilities/activationavailability")
                        answer = new { Code = 0, Response = new { PaidAvailable = false } };
                    else if (route == "POST /v1/utilities/upgradetrial")
                        answer = new { Code = 2, Response = "This stand-in licence server upgrades no trial." };
                    else if (route == "POST /v1/utilities/temppasswordauth")
                        answer = new { Code = 2, Response = "This stand-in sign-in service accepts no temporary password." };

                    // An unknown route gets a plain text page, as a web server's own 404 page is.
                    if (answer is string)
                        response.StatusCode = 404;
                    else
                        response.ContentType = "application/json; charset=utf-8";

                    byte[] body = Encoding.UTF8.GetBytes(answer is string ? (string)answer : JsonConvert.SerializeObject(answer));
                    response.ContentLength64 = body.Length;
                    if (method != "HEAD")
                        response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
