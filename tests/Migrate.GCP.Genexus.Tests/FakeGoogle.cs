/*
 * Stands in for the Google APIs and the token endpoint with an HttpListener on a loopback port, so
 * the library under test talks only to this process. The static constructor runs on the first
 * touch of FakeGoogle, which in every test is the write to Answer. It starts the listener thread,
 * makes an RSA key and a self-signed PKCS#12 file, and points Config at both before any library
 * call. Each incoming request is recorded: token requests get a fresh numbered token, and all
 * other requests are answered by the test's Answer delegate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Migrate.GCP.Genexus.Utils;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

// No Google service can be reached here: an HttpListener on 127.0.0.1 stands for the APIs and the token
// endpoint, and the library is pointed at it through its settings (Config.GoogleApiUrl / GoogleTokenUrl).
static class FakeGoogle
{
    /// <summary>
    /// Snapshot of one incoming request, taken before it is answered, so tests can inspect it after
    /// the library call returns.
    /// </summary>
    public class Request
    {
        public string Method, RawUrl, Authorization, ContentType;
        public byte[] Body;
        public string Text => Encoding.UTF8.GetString(Body);
    }

    /// <summary>
    /// Base address with the port found by the probe, without a trailing slash.
    /// </summary>
    public static readonly string Url;
    public static readonly AsymmetricCipherKeyPair Keys;
    /// <summary>
    /// Token calls and API calls are kept apart, so a test can count token renewals without
    /// counting API calls. Both lists are locked on themselves because the listener thread writes
    /// them while tests read them.
    /// </summary>
    public static readonly List<Request> Requests = new List<Request>(), TokenRequests = new List<Request>();
    /// <summary>
    /// Called on the listener thread for every request except "/token". Each test sets it before
    /// calling the library.
    /// </summary>
    public static Func<Request, (int status, byte[] body)> Answer;

    /// <summary>
    /// Most recent API request; Enumerable.Last throws if none has arrived yet.
    /// </summary>
    public static Request Last { get { lock (Requests) return Requests.Last(); } }

    static FakeGoogle()
    {
        // Binding to port 0 lets the OS pick a free port; the probe is stopped only to hand that
        // number to HttpListener.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(Url + "/");
        listener.Start();
        // One thread serves requests one at a time, and IsBackground keeps it from holding the
        // test process open.
        new Thread(() => { while (true) Serve(listener.GetContext()); }) { IsBackground = true }.Start();

        var generator = new RsaKeyPairGenerator();
        generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
        Keys = generator.GenerateKeyPair();
        // The same file serves both accounts, and its public key is Keys.Public, which the JWT
        // test uses to check the signature.
        string p12 = Path.GetTempFileName();
        WriteP12(p12);

        Config.GoogleApiUrl = Url;
        Config.GoogleTokenUrl = Url + "/token";
        Config.GoogleProjectId = "proj";
        Config.GoogleAuthMail = "storage@tests";
        Config.GoogleAuthMailBigQuery = "bigquery@tests";
        Config.GoogleCertificatePath = Config.GoogleCertificatePathBigQuery = p12;
    }

    static void WriteP12(string path)
    {
        var name = new X509Name("CN=tests");
        var certificate = new X509V3CertificateGenerator();
        certificate.SetSerialNumber(BigInteger.One);
        certificate.SetIssuerDN(name);
        certificate.SetSubjectDN(name);
        // The one-day margin on each side keeps the certificate valid whatever the clock skew
        // during a run.
        certificate.SetNotBefore(DateTime.UtcNow.AddDays(-1));
        certificate.SetNotAfter(DateTime.UtcNow.AddDays(1));
        certificate.SetPublicKey(Keys.Public);
        var store = new Pkcs12StoreBuilder().Build();
        store.SetKeyEntry("key", new AsymmetricKeyEntry(Keys.Private),
            new[] { new X509CertificateEntry(certificate.Generate(new Asn1SignatureFactory("SHA256WithRSA", Keys.Private))) });
        using (var file = File.Create(path)) store.Save(file, "notasecret".ToCharArray(), new SecureRandom());
    }

    static void Serve(HttpListenerContext context)
    {
        var body = new MemoryStream();
        context.Request.InputStream.CopyTo(body);
        var request = new Request
        {
            Method = context.Request.HttpMethod, RawUrl = context.Request.RawUrl, Body = body.ToArray(),
            Authorization = context.Request.Headers["Authorization"], ContentType = context.Request.ContentType
        };
        (int status, byte[] body) answer;
        if (request.RawUrl == "/token")
        {
            lock (TokenRequests) TokenRequests.Add(request);
            // The count is read after the add, so the first token is "tok1", the next "tok2" and
            // so on. Tests rebuild "Bearer tok" + count to see which token a request carried.
            answer = (200, Encoding.UTF8.GetBytes("{\"access_token\":\"tok" + TokenRequests.Count + "\",\"token_type\":\"Bearer\",\"expires_in\":3600}"));
        }
        else
        {
            lock (Requests) Requests.Add(request);
            answer = Answer(request);
        }
        context.Response.StatusCode = answer.status;
        context.Response.OutputStream.Write(answer.body, 0, answer.body.Length);
        context.Response.Close();
    }

    /// <summary>
    /// Shortcut for answers whose body is UTF-8 text.
    /// </summary>
    public static (int, byte[]) Reply(int status, string body) => (status, Encoding.UTF8.GetBytes(body));
}
