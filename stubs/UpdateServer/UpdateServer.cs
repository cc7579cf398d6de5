// Stand-in for the update and version server and the setup-file downloads of the updater: serves
// the files of one folder over HTTP on this machine (a folder's index.html for the folder itself).
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Threading;

namespace UpdateServer
{
    public class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        private readonly string root;

        public FileServer(string prefix, string root)
        {
            this.listener.Prefixes.Add(prefix);
            this.root = Path.GetFullPath(root);
        }

        public void Start()
        {
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try { context = this.listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                this.Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = Path.GetFullPath(Path.Combine(this.root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Replace('\\', '/').TrimStart('/')));
            if (Directory.Exists(path))
            {
                path = Path.Combine(path, "index.html");
            }
            bool found = path.StartsWith(this.root, StringComparison.Ordinal) && File.Exists(path);
            Console.WriteLine("{0} {1} {2}", context.Request.HttpMethod, context.Request.Url.PathAndQuery, found ? 200 : 404);
            using (HttpListenerResponse response = context.Response)
            {
                if (!found)
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] body = File.ReadAllBytes(path);
                response.ContentLength64 = body.Length;
                if (context.Request.HttpMethod != "HEAD")
                {
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
        }

        public void Dispose()
        {
            this.listener.Close();
        }

        /// <summary>Serves the Files folder beside the program on the address of the Prefix setting, or on the given one.</summary>
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Prefix"];
            string root = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Files");
            using (FileServer server = new FileServer(prefix, root))
            {
                server.Start();
                Console.WriteLine("Serving {0} on {1}", root, prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
