// Stand-in server for the outside services the program talks to, on 127.0.0.1:
//   /api/...     the game's XML API (ApiStub.cs)
//   /market/...  the market-data services the price sources call (MarketStub.cs)
//   /images/...  the item-picture site: blank placeholder pictures (ImageStub.cs)
// Its data lies in data/. Run: mono StubServer.exe [port] (default 8765).
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace StubServer
{
    public static class Server
    {
        public static string DataPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"); }
        }

        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(c => Handle((HttpListenerContext)c), ctx);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            Start(port);
            Console.WriteLine("Stand-in server on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string contentType = "text/xml";
            byte[] body = null;
            try
            {
                if (path.StartsWith("/api/"))
                    body = ApiStub.Answer(ctx.Request, out contentType);
                else if (path.StartsWith("/market/"))
                    body = MarketStub.Answer(ctx.Request, out contentType);
                else if (path.StartsWith("/images/"))
                    body = ImageStub.Answer(ctx.Request, out contentType);
                ctx.Response.StatusCode = body == null ? 404 : 200;
            }
            catch (Exception ex)
            {
                ctx.Response.StatusCode = 500;
                body = System.Text.Encoding.UTF8.GetBytes(ex.Message);
            }
            try
            {
                if (body != null)
                {
                    ctx.Response.ContentType = contentType;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                }
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // The caller has gone away.
            }
        }
    }
}
