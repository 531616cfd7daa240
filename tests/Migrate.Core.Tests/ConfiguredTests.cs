/*
 * Runs configuration-reading jobs in a fresh temp folder, because the library reads app.config or
 * web.config from the working folder. The constructor switches into a new GUID-named folder, and
 * Dispose switches back. WriteConfig turns alternating key and value arguments into appSettings
 * entries. The OCR tests pair a one-shot local HTTP listener on a free port with a config naming
 * its URL, so both the controller's request and its handling of the reply can be checked.
 */
using Migrate.Core.Common;
using Migrate.Core.OCR;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Migrate.Core.Tests
{
    /// <summary>
    /// Jobs that read their settings: the tests run in a folder of their own whose app.config
    /// holds the keys (the library reads web.config or app.config from the working folder).
    /// </summary>
    public class ConfiguredTests : IDisposable
    {
        private readonly string _previousFolder = Environment.CurrentDirectory;

        public ConfiguredTests()
        {
            // xUnit builds a new instance per test, so each test gets its own empty folder; the
            // folders stay in temp afterwards.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose() => Environment.CurrentDirectory = _previousFolder;

        private static void WriteConfig(params string[] keysAndValues)
        {
            // Pairs are taken as (0,1), (2,3) and so on, and integer division drops an unpaired
            // last key. For example, six arguments give three add elements.
            var adds = string.Concat(Enumerable.Range(0, keysAndValues.Length / 2)
                .Select(i => $"<add key=\"{keysAndValues[2 * i]}\" value=\"{keysAndValues[2 * i + 1]}\" />"));
            File.WriteAllText("app.config", $"<configuration><appSettings>{adds}</appSettings></configuration>");
        }

        [Fact]
        public void WebConfigReadsTrimmedSettings()
        {
            // The padded values show that reads are trimmed: " 3 " reads as 3, and "  a b " as "a
            // b" with its inner space kept.
            WriteConfig("Retries", " 3 ", "Enabled", "true", "Name", "  a b ");
            var config = new WebConfig();

            Assert.Equal(3, config.GetInt("Retries"));
            Assert.True(config.GetBoolean("Enabled"));
            Assert.Equal("a b", config.GetString("Name"));
            var missing = Assert.ThrowsAny<Exception>(() => config.GetString("Nowhere"));
            // A missing key throws, and the message text is compared word for word.
            Assert.Equal("Key 'Nowhere' does not exists in config files.", missing.Message);
        }

        /// <summary>Serves one request on 127.0.0.1 and returns the body it received.</summary>
        private static Task<string> ServeOnce(int port, int status, string reply)
        {
            var listener = new HttpListener();
            // The listener starts before the task is queued, so a request sent right away is
            // accepted.
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            return Task.Run(() =>
            {
                // Blocks a pool thread until a single request comes in. The body is read in full
                // before replying, and the listener then stops, so any second request finds no
                // server.
                var context = listener.GetContext();
                var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = status;
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
                listener.Stop();
                return body;
            });
        }

        private static int FreePort()
        {
            // Port 0 asks the OS for a free port, which is released at once so HttpListener can
            // bind it.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        [Fact]
        public async Task OcrFunctionPostsContentAndReadsImages()
        {
            var port = FreePort();
            WriteConfig("OCRFunctionName", $"http://127.0.0.1:{port}/ocr");
            var request = ServeOnce(port, 200, "{\"images\":[\"aW1n\",\"cGFnZQ==\"]}");

            var result = new OCRFunctionController().PreProcessor("cGRm");

            Assert.Equal(new[] { "aW1n", "cGFnZQ==" }, result.Images);
            // The controller posts the content as a JSON object with a single content field, and
            // the two image strings of the reply come back in order.
            Assert.Equal("{\"content\":\"cGRm\"}", await request);
        }

        [Fact]
        public async Task OcrFunctionFailsOnServerError()
        {
            var port = FreePort();
            WriteConfig("OCRFunctionName", $"http://127.0.0.1:{port}/ocr");
            var request = ServeOnce(port, 500, "boom");

            // A 500 reply makes PreProcessor throw HttpRequestException. The request task is still
            // awaited, so the listener's thread has ended before the test does.
            Assert.Throws<HttpRequestException>(() => new OCRFunctionController().PreProcessor("cGRm"));
            await request;
        }

        [Fact]
        public void OcrProvidersAreKeptByIdAndReadImages()
        {
            WriteConfig("VisionJsonKeyPath", "", "DocumentAIJsonKeyPath", "");
            var controller = new OCRController();
            var vision = controller.NewVisionProvider(31);
            var documentAI = controller.NewDocumentAIProvider(32, "projects/p/locations/us/processors/x");

            Assert.Same(vision, controller.GetProviderById(31));
            // A second controller finds provider 32 as well, so providers are not kept per
            // controller instance. An unknown id throws an exception of exactly type Exception.
            Assert.Same(documentAI, new OCRController().GetProviderById(32));
            Assert.Throws<Exception>(() => controller.GetProviderById(33));

            // A blank 40x20 PNG: the text returned for it holds an empty Entities list.
            using (var image = new Bitmap(40, 20))
            using (var png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                Assert.Contains("\"Entities\":[]", documentAI.ImageText.FromBytes(png.ToArray()));
            }
        }
    }
}
