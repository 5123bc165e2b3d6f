// Stand-in for the licensing service (the real one can't be had). It speaks the client's protocol
// on 127.0.0.1 and refuses every activation, validation and deactivation: it holds no keys and no
// activations, so nothing it answers lets a licence check pass.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public sealed class LicensingServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        /// <summary>The address to hand the client, e.g. http://127.0.0.1:5123/.</summary>
        public string BaseAddress { get; }

        public LicensingServer(int port = 0)
        {
            if (port == 0) port = FreePort();
            BaseAddress = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(BaseAddress);
            _listener.Start();
            Task.Run(ServeAsync);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task ServeAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // Dispose closed the listener.
                    return;
                }

                try
                {
                    Handle(context);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod != "POST")
            {
                Answer(context, 405, "METHOD_NOT_ALLOWED", "Only POST is accepted.");
                return;
            }

            JObject request;
            try
            {
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = JObject.Parse(reader.ReadToEnd());
            }
            catch (JsonException)
            {
                Answer(context, 400, "BAD_REQUEST", "The request body is not JSON.");
                return;
            }

            switch (path)
            {
                case "/api/activations":
                    if (!Has(context, request, "productId", "licenseKey", "machineId")) return;
                    // No key has been issued by this service, so no key can be activated.
                    Answer(context, 403, "INVALID_KEY",
                        $"The license key '{(string)request["licenseKey"]}' is not valid for {(string)request["productId"]}.");
                    return;
                case "/api/activations/validate":
                case "/api/activations/deactivate":
                    if (!Has(context, request, "productId", "activationId", "machineId")) return;
                    // No activation exists here for any machine.
                    Answer(context, 404, "ACTIVATION_NOT_FOUND",
                        $"Activation '{(string)request["activationId"]}' is not known for {(string)request["productId"]} on this machine.");
                    return;
                default:
                    Answer(context, 404, "NOT_FOUND", $"No licensing operation at {path}.");
                    return;
            }
        }

        private static bool Has(HttpListenerContext context, JObject request, params string[] fields)
        {
            foreach (var field in fields)
            {
                if (string.IsNullOrWhiteSpace((string)request[field]))
                {
                    Answer(context, 400, "BAD_REQUEST", $"The request has no {field}.");
                    return false;
                }
            }
            return true;
        }

        private static void Answer(HttpListenerContext context, int status, string code, string message)
        {
            var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { success = false, code, message }));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
