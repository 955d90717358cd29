// Stand-in for the school's web/Android API server (URLManagement's addresses), for tries and tests on this machine.
// It answers Authenticate from the client id and secret it is given and issues tokens; any other call is answered,
// with the data posted to it, only when the SmartToken header holds a token it issued.
// Start: mcs -out:api_server.exe stubs/WebApi/api_server.cs && mono api_server.exe http://127.0.0.1:5089/ ID SECRET false
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Talnero
{
    public class api_server
    {
        readonly HttpListener listener = new HttpListener();
        readonly string client_id, client_secret, is_entry;
        public readonly List<string> tokens = new List<string>();

        public api_server(string prefix, string client_id, string client_secret, string is_entry)
        {
            this.client_id = client_id;
            this.client_secret = client_secret;
            this.is_entry = is_entry;
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(answer, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        void answer(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(answer, null); }
            catch (Exception) { return; }
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string reply;
            if (ctx.Request.Url.AbsolutePath.EndsWith("/Authenticate", StringComparison.OrdinalIgnoreCase))
            {
                if (json_value(body, "ClientID") == client_id && json_value(body, "ClientSecret") == client_secret)
                {
                    string token = Guid.NewGuid().ToString("N");
                    lock (tokens) tokens.Add(token);
                    reply = "Authorized," + token + "," + is_entry;
                }
                else
                {
                    reply = "Unauthorized";
                    ctx.Response.StatusCode = 401;
                }
            }
            else
            {
                bool known;
                lock (tokens) known = tokens.Contains(ctx.Request.Headers["SmartToken"] ?? "");
                reply = known ? body : "Invalid token";
                if (!known) ctx.Response.StatusCode = 401;
            }
            byte[] data = Encoding.UTF8.GetBytes(reply);
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        static string json_value(string json, string name)
        {
            Match m = Regex.Match(json, "\"" + name + "\"\\s*:\\s*\"((?:[^\"\\\\]|\\\\.)*)\"");
            return m.Success ? Regex.Unescape(m.Groups[1].Value) : null;
        }

        static void Main(string[] args)
        {
            api_server server = new api_server(args[0], args[1], args[2], args.Length > 3 ? args[3] : "false");
            server.Start();
            Console.WriteLine("Listening on " + args[0] + "; Enter stops.");
            Console.ReadLine();
            server.Stop();
        }
    }
}
