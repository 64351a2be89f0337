// JobServer: a stand-in for the job service's server (the SOAP service that the program's proxy
// VELNOLIA.ServiceJob.JobService calls), which can't be had. This file is its host: an HttpListener
// on http://127.0.0.1:8731/ (port from the first argument, "--port N" or JOBSERVER_PORT) that answers
// SOAP 1.1 document/literal wrapped requests in namespace http://tempuri.org/, dispatched on the
// SOAPAction header http://tempuri.org/IJobService/<Op> to the table in JobService.cs, and the plain
// GET links the program's mails and pictures point at. Data is seeded from seed.xml beside the exe
// ("--seed FILE" to change). "--pidfile FILE" writes the process id (left for the stopper to remove); SIGTERM
// or Ctrl+C stops it at once (the default signal action: nothing is kept, so nothing needs saving).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace JobServer
{
    /// <summary>A request's wrapper element: its children are the operation's parameters.</summary>
    class Req
    {
        public readonly List<XElement> Args;
        public readonly string BaseUrl;
        public Req(XElement wrapper, string baseUrl)
        {
            Args = wrapper == null ? new List<XElement>() : wrapper.Elements().ToList();
            BaseUrl = baseUrl;
        }

        // A parameter by its element name, or else by its position among the wrapper's children.
        XElement E(string name, int pos)
        {
            return Args.FirstOrDefault(a => string.Equals(a.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))
                ?? (pos >= 0 && pos < Args.Count ? Args[pos] : null);
        }

        static bool Nil(XElement e)
        {
            return e == null || (string)e.Attribute(Program.Xsi + "nil") == "true";
        }

        public string S(string name, int pos) { XElement e = E(name, pos); return Nil(e) ? null : e.Value; }

        public int I(string name, int pos, int def) { int v; return int.TryParse(S(name, pos), out v) ? v : def; }

        public string[] A(string name, int pos)
        {
            XElement e = E(name, pos);
            return Nil(e) ? null : e.Elements().Select(x => x.Value).ToArray();
        }

        public byte[] B(string name, int pos) { string s = S(name, pos); return string.IsNullOrEmpty(s) ? new byte[0] : Convert.FromBase64String(s); }

        // The caller's credentials: the last two parameters (username, pwd).
        public string User { get { return S("username", Args.Count - 2); } }
        public string Pwd { get { return S("pwd", Args.Count - 1); } }
    }

    /// <summary>Thrown by an operation to answer with a SOAP fault.</summary>
    class Fault : Exception { public Fault(string m) : base(m) { } }

    static class Program
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public static readonly XNamespace Tns = "http://tempuri.org/";
        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        static int Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("JOBSERVER_PORT") ?? "8731";
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"), pidfile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = args[++i];
                else if (args[i] == "--seed" && i + 1 < args.Length) seed = args[++i];
                else if (args[i] == "--pidfile" && i + 1 < args.Length) pidfile = args[++i];
                else if (args[i].All(char.IsDigit)) port = args[i];
            }
            JobService.Load(XDocument.Load(seed).Root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            if (pidfile != null) File.WriteAllText(pidfile, System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            Console.WriteLine("JobServer listening on http://127.0.0.1:" + port + "/");
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (HttpListenerException) { break; }
                try
                {
                    if (ctx.Request.HttpMethod == "POST") Answer(ctx);
                    else Links(ctx);
                }
                catch (Exception ex) { Console.Error.WriteLine("JobServer: " + ex.Message); }
                finally { ctx.Response.Close(); }
            }
            return 0;
        }

        /// <summary>One SOAP call: find the operation, run it, write its wrapped response.</summary>
        static void Answer(HttpListenerContext ctx)
        {
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim().Trim('"');
            string op = action.Substring(action.LastIndexOf('/') + 1);
            XElement body, response;
            int status = 200;
            try
            {
                body = XDocument.Load(ctx.Request.InputStream).Root.Elements().First(e => e.Name.LocalName == "Body");
                XElement wrapper = body.Elements().FirstOrDefault();
                if (op == "" && wrapper != null) op = wrapper.Name.LocalName;
                Func<Req, object> handler;
                if (!JobService.Ops.TryGetValue(op, out handler)) throw new Fault("Unknown operation: " + op);
                string baseUrl = "http://" + ctx.Request.Url.Authority + "/";
                object result = handler(new Req(wrapper, baseUrl));
                response = new XElement(Tns + (op + "Response"));
                XName name = Tns + (op + "Result");
                if (result is bool) response.Add(new XElement(name, (bool)result ? "true" : "false"));
                else if (result is byte[]) response.Add(new XElement(name, Convert.ToBase64String((byte[])result)));
                else if (result is string) response.Add(new XElement(name, (string)result));
                else if (result == null) response.Add(new XElement(name, new XAttribute(XNamespace.Xmlns + "i", Xsi), new XAttribute(Xsi + "nil", "true")));
            }
            catch (Exception ex)
            {
                status = 500;
                response = new XElement(Soap + "Fault",
                    new XElement("faultcode", ex is Fault || ex is System.Xml.XmlException ? "s:Client" : "s:Server"),
                    new XElement("faultstring", ex.Message));
            }
            XElement env = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", response));
            Write(ctx, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(env.ToString(SaveOptions.DisableFormatting)));
        }

        /// <summary>The GET links: the verification links of the program's mails, and uploaded pictures.</summary>
        static void Links(HttpListenerContext ctx)
        {
            string[] path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (path.Length == 3 && path[0].Equals("UpLoadPictures", StringComparison.OrdinalIgnoreCase))
            {
                byte[] picture = JobService.Picture(path[1], path[2]);
                if (picture != null) { Write(ctx, 200, path[2].EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? "image/png" : "image/jpeg", picture); return; }
            }
            else if (path.Length == 1)
            {
                string done = JobService.Link(path[0], ctx.Request.QueryString);
                if (done != null) { Write(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><body>" + System.Security.SecurityElement.Escape(done) + "</body></html>")); return; }
            }
            Write(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("not found"));
        }

        static void Write(HttpListenerContext ctx, int status, string type, byte[] data)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
