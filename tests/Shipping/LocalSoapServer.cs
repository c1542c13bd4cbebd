/*
 * Runs a small HTTPS server on the loopback address for connector tests. The constructor picks a
 * port not used earlier in this run, writes the certificate and key files for that port into
 * Mono's httplistener folder, and starts the listener. It then serves requests on a background
 * thread, handing the request path and body to the test's answer function. While the server
 * stands, a scope object makes the client accept any server certificate. Dispose closes the
 * listener, restores the previous validation callback and deletes the certificate files, which is
 * why the tests create the server in a using block.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ElviZa.Tests.Shipping
{
    /// <summary>
    /// A carrier's web service on 127.0.0.1 over HTTPS (the connectors' bindings take https only): each request gets the
    /// answer the test gives for its body. Mono's HttpListener reads its certificate for the port from
    /// ~/.config/.mono/httplistener (a self-signed test certificate for 127.0.0.1).
    /// </summary>
    internal sealed class LocalSoapServer : IDisposable
    {
        /// <summary>
        /// Certificate and private key held as base64 and written to disk for each port.
        /// </summary>
        private const string Cer = "MIICBjCCAW+gAwIBAgIUM/F6C8Z327y2f7yCSXuXj07olgcwDQYJKoZIhvcNAQELBQAwFDESMBAGA1UEAwwJMTI3LjAuMC4xMCAXDTI2MTIxMzIyMDcwM1oYDzIxMjYxMTE5MjIwNzAzWjAUMRIwEAYDVQQDDAkxMjcuMC4wLjEwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBALa+yTnXXGf92sPXUzlkAQeGAkB0jy3qS+jv8jBbdMsKxakG9h/HFzwT1IQ6HG1FunwPaXutqEQFS+RRBy/zdC/yUaJ6NnkOB3Iv9S7ShagBSCf989eUqITRi8aL9csJO/Vx59km8Wg7ay8ScG0po9UX/YFaJ115dC8yEqw5rmi5AgMBAAGjUzBRMB0GA1UdDgQWBBTOtqpIC1YmBW24OshG+D70GDLnKzAfBgNVHSMEGDAWgBTOtqpIC1YmBW24OshG+D70GDLnKzAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA4GBAG5YjcBlX8Im3+KYtY912BsW7mMbC4FHbltjIuhwgbu7PqPAfpsODenuwbiENMdBGTRZb2ueLur12sfK1E0IILAhZKfniJFH12wLnhEw+OCGeddmlBLegUUv4WiKeypFo0Tm/sWqBEPp3Bn6Spn7EIi0vBPT/njQQbs83iRxF/fh";
        private const string Pvk = "HvG1sAAAAAABAAAAAAAAAAAAAABUAgAABwIAAACkAABSU0EyAAQAAAEAAQC5aK45rBIyL3R5XSdagf0X1aMpbXASL2s7aPEm2edx9TsJy/WLxovRhKiU1/P9J0gBqIXSLvUvcgcOeTZ6olHyL3TzLwdR5EsFRKite2kPfLpFbRw6hNQTPBfHH/YGqcUKy3RbMPLv6EvqLY90QAKGBwFkOVPXw9r9Z1zXOcm+tic9sXeG/fyUz8tp+L9VBsYCCbswhGvX5Ss0joUlfYfcFWX6saeTkeUUfEzoILBuD3TESUo0y89zwUB+D+zUlPIfl2ryqN6WQGj70gFsFXINmKuuxlxV2hj21Xhrk5g07du4/h9giufGuV7qnZcNDZcwaJvxuF+lUm92Xd4in9rAz6EV7sB1rvu3DDq6iEluI1G5qmd8DHuEMqvxLJ6EO8nIBN1vbYnsgsrEtKVxQelNT6AcUgyHtp6H2cHXFC6TXyuD22ZycqgOLnHgITB/wIg/MYQ9nILttDM0hjwyRqyolQWF4W0ykkDyUL1aC4zZswg5USBgveYF2Y86ZIjDREclKCr53wNFsspohHFNU7UUg94vviHTqWwj46j8iYinUiSmecucSkyQGJ7ZH5hqswymsv5TB08Ddq7OUB2PTvTMYfrDBegQs2mOAcdqpbpFmXl792ZKpPU6ZWqU1G58U1TooFGAyNL407o5r8FyRML7VZkYlBjztHnn9z27RVm5hSvAgRxBhshr9V3jz9ohBko+CohyBlUBtYPNUWh4tjRs1bniRHMGPU3+zG/SwEz5mZ3YNqPtVzeCTkBIPzWgg6k=";

        /// <summary>
        /// Static, so it spans every server in the process and no port is handed out twice in one
        /// run.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<int> UsedPorts = new System.Collections.Generic.HashSet<int>();
        private readonly HttpListener _Listener = new HttpListener();
        /// <summary>
        /// Created together with the server, so the permissive callback applies from construction
        /// until Dispose.
        /// </summary>
        private readonly RemoteCertificateCallbackScope _Trust = new RemoteCertificateCallbackScope();
        private readonly string[] _CertificateFiles;
        public string Url { get; }
        /// <summary>The body of the last request that had one (a SOAP call; label downloads have none).</summary>
        public string LastRequest { get; private set; }

        public LocalSoapServer(Func<string, string> x_Answer)
        {
            // a port no server of this run had: a client's idle connection to an earlier one would be dead
            int port;
            // Binds to port 0 so the OS picks a free port, then releases it. The loop retries when
            // the OS returns a port already used earlier in this run.
            do
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            while (!UsedPorts.Add(port));
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
            Directory.CreateDirectory(dir);
            // The files are named after the port, so each listener finds its own certificate.
            this._CertificateFiles = new[] { Path.Combine(dir, port + ".cer"), Path.Combine(dir, port + ".pvk") };
            File.WriteAllBytes(this._CertificateFiles[0], Convert.FromBase64String(Cer));
            File.WriteAllBytes(this._CertificateFiles[1], Convert.FromBase64String(Pvk));
            this.Url = "https://127.0.0.1:" + port + "/";
            this._Listener.Prefixes.Add(this.Url);
            this._Listener.Start();
            new Thread(() =>
            {
                while (this._Listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once the listener is closed, and that ends the thread.
                    try { context = this._Listener.GetContext(); } catch { return; }
                    string request = new StreamReader(context.Request.InputStream).ReadToEnd();
                    // Requests without a body, such as label downloads, leave LastRequest
                    // unchanged.
                    if (request.Length > 0)
                        this.LastRequest = request;
                    // The answer function sees the path, a newline and then the body, so tests can
                    // route on either one.
                    string text = x_Answer(context.Request.Url.AbsolutePath + "\n" + request);
                    byte[] answer = Encoding.UTF8.GetBytes(text);
                    // The content type follows the start of the answer: a PDF header, a JSON
                    // object, otherwise SOAP XML.
                    context.Response.ContentType = text.StartsWith("%PDF") ? "application/pdf" : text.StartsWith("{") ? "application/json" : "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        public static string Envelope(string x_Body)
        {
            return "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + x_Body + "</s:Body></s:Envelope>";
        }

        public void Dispose()
        {
            // Closing the listener makes the pending GetContext throw, which stops the serving
            // loop.
            this._Listener.Close();
            this._Trust.Dispose();
            foreach (string file in this._CertificateFiles)
                File.Delete(file);
        }

        /// <summary>
        /// The test certificate is self-signed: the client trusts it while the server stands.
        /// </summary>
        private sealed class RemoteCertificateCallbackScope : IDisposable
        {
            /// <summary>
            /// Captured at construction, before the constructor replaces the callback.
            /// </summary>
            private readonly System.Net.Security.RemoteCertificateValidationCallback _Previous = ServicePointManager.ServerCertificateValidationCallback;
            /// <summary>
            /// Accepts every server certificate process-wide until Dispose puts the previous
            /// callback back.
            /// </summary>
            public RemoteCertificateCallbackScope() { ServicePointManager.ServerCertificateValidationCallback = delegate { return true; }; }
            public void Dispose() { ServicePointManager.ServerCertificateValidationCallback = this._Previous; }
        }
    }
}
