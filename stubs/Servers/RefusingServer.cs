// Stand-in for the registration, licence and live-update servers: a SOAP endpoint on this machine
// that answers every call with a fault, so no registration, activation or licence call is ever granted.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Servers
{
    public class RefusingServer : IDisposable
    {
        public const string DefaultPrefix = "http://localhost:8733/";

        private readonly HttpListener _listener = new HttpListener();

        public RefusingServer(string prefix = DefaultPrefix)
        {
            _listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                Refuse(context);
            }
        }

        private static void Refuse(HttpListenerContext context)
        {
            string action = context.Request.Headers["SOAPAction"] ?? context.Request.Url.AbsolutePath;
            Console.WriteLine("refused: " + action);
            string fault = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>"
                + "<faultcode>s:Client</faultcode><faultstring xml:lang=\"en-US\">Refused: " + WebUtility.HtmlEncode(action)
                + "</faultstring></s:Fault></s:Body></s:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(fault);
            context.Response.StatusCode = 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            using (Stream output = context.Response.OutputStream)
                output.Write(body, 0, body.Length);
        }

        public void Dispose() => _listener.Close();

        public static void Main(string[] args)
        {
            using (RefusingServer server = new RefusingServer(args.Length > 0 ? args[0] : DefaultPrefix))
            {
                server.Start();
                Console.WriteLine("Refusing every call; press Enter to stop.");
                Console.ReadLine();
            }
        }
    }
}
