// Stand-in for the application server, which can't be had: HTTP API, file downloads and TCP notices.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    /// <summary>
    /// mono AppServer.exe --port N --data DIR --files DIR --ftp-port N --ftp-user U --ftp-password P
    /// </summary>
    internal static class Program
    {
        private static Store _store;
        private static Routes _routes;
        private static string _files;

        private static void Main(string[] args)
        {
            var opt = new Dictionary<string, string>
            {
                { "--port", "8600" }, { "--data", "data" }, { "--files", "files" },
                { "--ftp-port", "2121" }, { "--ftp-user", "ftp" }, { "--ftp-password", "ftp" }
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
                opt[args[i]] = args[i + 1];
            int port = int.Parse(opt["--port"]);
            _files = Path.GetFullPath(opt["--files"]);
            Directory.CreateDirectory(_files);

            _store = new Store(opt["--data"]);
            if (_store.All("user").Count == 0)
            {
                var seed = (JObject)Store.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
                foreach (JProperty coll in seed.Properties().Where(c => c.Value is JArray))
                    foreach (JObject rec in coll.Value)
                        _store.Insert(coll.Name, rec);
            }
            _routes = new Routes(_store, int.Parse(opt["--ftp-port"]), opt["--ftp-user"], opt["--ftp-password"]);

            var http = new HttpListener();
            http.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            http.Start();
            var tcp = new TcpListener(IPAddress.Loopback, port + 1);
            tcp.Start();
            new Thread(() => Accept(tcp)) { IsBackground = true }.Start();
            Console.WriteLine("listening on http://127.0.0.1:{0}/", port);
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private static void Serve(HttpListenerContext ctx)
        {
            try
            {
                string raw = ctx.Request.RawUrl;
                int mark = raw.IndexOf('?');
                string path = Uri.UnescapeDataString(mark < 0 ? raw : raw.Substring(0, mark));
                string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 3 && parts[0].Equals("api", StringComparison.OrdinalIgnoreCase))
                    Api(ctx, parts[1], parts[2], mark < 0 ? "" : raw.Substring(mark + 1));
                else if (ctx.Request.HttpMethod == "GET")
                    Download(ctx, path.Replace('\\', '/').TrimStart('/'));
                else
                    ctx.Response.StatusCode = 404;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }

        private static void Api(HttpListenerContext ctx, string controller, string action, string query)
        {
            var q = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string pair in query.Split('&'))
            {
                int eq = pair.IndexOf('=');
                string key = Unescape(eq < 0 ? pair : pair.Substring(0, eq));
                if (key.Length > 0)
                    q[key] = eq < 0 ? "" : Unescape(pair.Substring(eq + 1));
            }
            JToken body = null;
            if (ctx.Request.HasEntityBody)
            {
                string text = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                if (text.Trim().Length > 0)
                    body = Store.Parse(text);
            }
            JObject reply;
            try
            {
                lock (_store)
                    reply = _routes.Handle(controller, action, q, body);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                reply = Routes.Reply(0, ex.Message, null, 0);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static string Unescape(string s)
        {
            return Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        /// <summary>
        /// Serves a file of the files folder by its relative path; paths that climb out are refused.
        /// </summary>
        private static void Download(HttpListenerContext ctx, string relative)
        {
            string full = Path.GetFullPath(Path.Combine(_files, relative));
            if (!full.StartsWith(_files + Path.DirectorySeparatorChar))
            {
                ctx.Response.StatusCode = 403;
                return;
            }
            if (!File.Exists(full))
            {
                ctx.Response.StatusCode = 404;
                return;
            }
            ctx.Response.ContentType = "application/octet-stream";
            using (FileStream file = File.OpenRead(full))
            {
                ctx.Response.ContentLength64 = file.Length;
                file.CopyTo(ctx.Response.OutputStream);
            }
        }

        /// <summary>
        /// TCP notices at Port+1: each client gets the connection-state header "FF01"; what it
        /// sends back is read and the connection kept open.
        /// </summary>
        private static void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] hello = Encoding.ASCII.GetBytes("FF01");
                        stream.Write(hello, 0, hello.Length);
                        var buffer = new byte[1024];
                        while (stream.Read(buffer, 0, buffer.Length) > 0)
                        {
                        }
                    }
                    catch (IOException)
                    {
                    }
                    finally
                    {
                        client.Close();
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
